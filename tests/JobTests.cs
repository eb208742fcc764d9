/*
 * Runs the built automation as a separate mono process and checks its printed output, and also
 * drives MyJob in-process for cases that need private steps or event handlers. Each test instance
 * copies the executable into its own temporary folder. Tests that need settings write
 * VPNVariables.txt there before calling Run. Dispose deletes the folder afterwards. Output is
 * checked for ordered fragments rather than exact text, so unrelated lines between the expected
 * ones do not fail a test.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using WinAutomation.Actions.Runtime;
using WinAutomation.Shared.Runtime.Variants;
using Xunit;
// Dependence finds the automation by its process name, so two runs at once would see each other.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
/// <summary>
/// Each job run as a user runs it: the built program, copied into a folder of its own, started
/// under mono with a mode, its output and exit code read.
/// </summary>
public class JobTests : IDisposable
{
	/// <summary>
	/// The password values differ in length, 6 characters for the login-methods password and 8 for
	/// Password. This lets the output checks tell which password each client received without
	/// printing either one.
	/// </summary>
	const string Settings = "Cisco Path: C:\\Cisco\\\r\nFortiClient Path: C:\\Forti\\\r\nProvider: vpn.example.com\r\n"
		+ "Login Methods: Y; staff; alice; s3cret\r\nUser: bob\r\nPassword: hunter22\r\n";
	/// <summary>
	/// xUnit builds a new instance for every test, so each test gets a fresh, empty folder from
	/// this random name.
	/// </summary>
	readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
	public JobTests()
	{
		Directory.CreateDirectory(folder);
		// The copy puts the program and any VPNVariables.txt written by a test in the same working
		// folder Run starts it from.
		File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "automation_vpn_connect.exe"), Path.Combine(folder, "automation_vpn_connect.exe"));
	}
	public void Dispose()
	{
		// Recursive delete also removes the template or settings file the run left behind.
		Directory.Delete(folder, true);
	}
	string Run(string mode, int exitCode = 0)
	{
		// Only standard output is redirected, so standard error is not part of the returned text.
		ProcessStartInfo start = new ProcessStartInfo("mono", "automation_vpn_connect.exe " + mode) { WorkingDirectory = folder, UseShellExecute = false, RedirectStandardOutput = true };
		// Mono's path mapping lets the program's Windows-style paths and file names resolve on a
		// case-sensitive file system.
		start.EnvironmentVariables["MONO_IOMAP"] = "all";
		using (Process process = Process.Start(start))
		{
			// Output is read to the end before waiting, because waiting first can stall once the
			// pipe buffer fills.
			string output = process.StandardOutput.ReadToEnd();
			process.WaitForExit();
			// On a wrong exit code, the assertion message carries the whole output, so the failing
			// run can be read.
			Assert.True(exitCode == process.ExitCode, output);
			return output;
		}
	}
	static void AssertInOrder(string output, params string[] parts)
	{
		int at = 0;
		foreach (string part in parts)
		{
			// Each search starts where the previous part began, so parts must appear in
			// non-decreasing starting positions.
			at = output.IndexOf(part, at, StringComparison.Ordinal);
			Assert.True(at >= 0, "Missing, or out of order: " + part + "\n" + output);
		}
	}
	[Fact]
	public void NoArgumentShowsTheUsageAndEndsThroughError()
	{
		// An empty mode makes the program print its usage, finish through the Error function at
		// step 2 and exit with 1.
		AssertInOrder(Run("", 1), "To run this application, you need to send a parameter - (C or F)", "The job failed in Error, step 2");
	}
	[Fact]
	public void FirstRunWritesTheTemplateAndGoesOn()
	{
		string output = Run("X");
		string template = File.ReadAllText(Path.Combine(folder, "VPNVariables.txt"));
		// With no settings file present, mode X writes a template containing every key, then still
		// reports success.
		foreach (string key in new[] { "Cisco Path: ", "FortiClient Path: ", "Provider: ", "Login Methods: ", "User: ", "Password: " }) { Assert.Contains(key, template); }
		AssertInOrder(output, "IMPORTANT!!!", "Sucess!!!", "The job completed.");
	}
	[Fact]
	public void ModeCConnectsCiscoWithTheLoginMethodsInOrder()
	{
		File.WriteAllText(Path.Combine(folder, "VPNVariables.txt"), Settings);
		AssertInOrder(Run("C"), "vpncli: started from folder C:\\Cisco\\: connect vpn.example.com", "banner accepted", "group staff", "user alice",
			"password of 6 characters; connected to vpn.example.com as alice", "Sucess!!!", "The job completed.");
	}
	[Fact]
	public void ModeFConnectsFortiClientAsUser()
	{
		File.WriteAllText(Path.Combine(folder, "VPNVariables.txt"), Settings);
		AssertInOrder(Run("F"), "FortiClient: started from folder C:\\Forti\\, disconnected", "FortiClient: connected as bob, password of 8 characters", "Sucess!!!", "The job completed.");
	}
	[Fact]
	public void EachModeEndsTheOtherClientsConnectionFirst()
	{
		File.WriteAllText(Path.Combine(folder, "VPNVariables.txt"), Settings);
		Run("F");
		// Each run reads the connection left by the previous run, so these three calls must stay
		// in this order.
		AssertInOrder(Run("C"), "FortiClient: ended, connection as bob closed", "connected to vpn.example.com as alice");
		AssertInOrder(Run("F"), "disconnected from vpn.example.com as alice", "FortiClient: connected as bob");
	}
	[Fact]
	public void AnotherModeOnlyDisconnects()
	{
		File.WriteAllText(Path.Combine(folder, "VPNVariables.txt"), Settings);
		Run("F");
		string output = Run("X");
		AssertInOrder(output, "FortiClient: ended, connection as bob closed", "Sucess!!!");
		// Mode X only ends existing connections, so neither client is started or connected.
		Assert.DoesNotContain("vpncli: started", output);
		Assert.DoesNotContain("FortiClient: connected", output);
	}
	/// <summary>MyJob that runs DisconectAll alone for a mode, with no settings read.</summary>
	class DisconnectingJob : MyJob
	{
		public DisconnectingJob(string mode)
		{
			InitializeVariables();
			_Variables["commandlinearguments"] = new TextVariant(mode);
			// DisconectAll is private, so it is called by reflection with false after the mode
			// argument is set.
			typeof(MyJob).GetMethod("DisconectAll", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, new object[] { false });
		}
	}
	[Fact]
	public void EndingAConnectedFortiClientLeavesOtherWindowsOpen()
	{
		// The in-process job looks for its store beside the test binaries, not in the per-test
		// folder.
		string store = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "vpn_connections.txt");
		File.WriteAllText(store, "FortiClient=bob");
		Window editor = new Window("notepad", "notes.txt - Notepad", "Notepad");
		Desktop.Open(editor);
		try
		{
			new DisconnectingJob("C");
			// The check passes only if ending the FortiClient connection closed no window besides
			// the client's own.
			Assert.Contains(editor, Desktop.Windows);
		}
		finally
		{
			File.Delete(store);
			Desktop.Close(editor);
		}
	}
	[Fact]
	public void WithoutTheAutomationRunningTheJobEndsThroughError()
	{
		MyJob job = new MyJob();
		string report = null;
		job.JobCompleted += (id, message, function, step, inner) => report = function + " " + step + ": " + message;
		job.Execute();
		// The test process is not the automation, so the process lookup fails and the job ends in
		// Error at step 2.
		Assert.StartsWith("Error 2: We cant find the \"automation_vpn_connect\" automation", report);
	}
	[Fact]
	public void AStopRequestBeforeTheFirstStepReportsNoCompletion()
	{
		MyJob job = new MyJob();
		bool reported = false;
		job.JobStopping += (sender, e) => reported = true;
		job.JobCompleted += (id, message, function, step, inner) => reported = true;
		// The flag is set before Execute, so the job stops before any step and raises neither
		// event.
		job.JobStopRequestReceived = true;
		job.Execute();
		Assert.False(reported);
	}
}
