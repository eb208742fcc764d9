// Stand-in for Windows' command shell and program start, which can't be had here: the few
// commands a job runs (PowerShell's Get-Process with Format-List, taskkill, vpncli.exe
// disconnect), and the start of the stand-in programs in VpnClients.cs.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;
using WinAutomation.Shared.Runtime.Variants;
namespace WinAutomation.Actions.Runtime
{
	public static class SystemActions
	{
		/// <summary>Runs the command as cmd would, its ^ escapes undone.</summary>
		public static void RunDOSCommand(TextVariant command, Variant folder, ref Variant output, ref Variant error, ref Variant exitCode)
		{
			string line = command.ToString().Replace("^", ""), result = "", failure = "";
			Match getProcess = Regex.Match(line, @"^PowerShell Get-Process (\S+) \| Format-List Path$", RegexOptions.IgnoreCase);
			Match taskkill = Regex.Match(line, @"^taskkill /F /IM (\S+)$", RegexOptions.IgnoreCase);
			if (getProcess.Success)
			{
				string name = getProcess.Groups[1].Value;
				foreach (Process process in Process.GetProcessesByName(name))
				{
					// Under Mono the process runs mono; the automation's own path is its entry assembly's.
					string path = process.Id == Process.GetCurrentProcess().Id ? Assembly.GetEntryAssembly().Location : process.MainModule.FileName;
					result += "\r\nPath : " + path.Replace('/', '\\') + "\r\n\r\n";
				}
				if (result == "") { failure = "Get-Process : Cannot find a process with the name \"" + name + "\". Verify the process name and call the cmdlet again."; }
			}
			else if (taskkill.Success)
			{
				string file = taskkill.Groups[1].Value;
				List<Window> windows = Desktop.Windows.FindAll(open => open.Program.Equals(Path.GetFileNameWithoutExtension(file), StringComparison.OrdinalIgnoreCase));
				foreach (Window window in windows)
				{
					Desktop.Close(window);
					window.Ended();
				}
				if (windows.Count > 0) { result = "SUCCESS: The process \"" + file + "\" has been terminated."; }
				else { failure = "ERROR: The process \"" + file + "\" not found."; }
			}
			else if (line.Equals("vpncli.exe disconnect", StringComparison.OrdinalIgnoreCase)) { result = VpnCli.Disconnect(folder.ToString()); }
			else { failure = "'" + line.Split(' ')[0] + "' is not recognized as an internal or external command,\r\noperable program or batch file."; }
			output = new TextVariant(result);
			error = new TextVariant(failure);
			exitCode = new NumericVariant(failure == "" ? 0 : 1);
		}
		/// <summary>
		/// Starts the stand-in program that the file names and hands back its window. Any other file
		/// is only reported as opened for editing: no editor exists here.
		/// </summary>
		public static void RunApplication(Variant file, Variant arguments, Variant folder, ref Variant processId, ref Variant window, ref Variant exitCode, int windowStyle, int afterLaunch, bool waitForIt, int timeout)
		{
			Window started;
			switch (file.ToString().ToLowerInvariant())
			{
				case "forticlient.exe": started = new FortiClient(folder.ToString()); break;
				case "vpncli.exe": started = new VpnCli(folder.ToString(), arguments.ToString()); break;
				case "vpnui.exe":
					started = new Window("vpnui", "Cisco AnyConnect Secure Mobility Client", "vpnui");
					Desktop.Say("vpnui", "started from folder " + folder);
					break;
				default: Console.WriteLine(file + " opened for editing; no editor exists here."); return;
			}
			Desktop.Open(started);
			window = new NumericVariant(started.Handle);
		}
	}
}
