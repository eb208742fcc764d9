// Stand-ins for the two VPN clients, which can't be had here: FortiClient's window, and Cisco
// AnyConnect's command-line client vpncli.exe with its console. No network is reached: a
// connection is only recorded, and it outlives the run in vpn_connections.txt beside the program.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
namespace WinAutomation.Actions.Runtime
{
	/// <summary>Each client's connection, one line "client=connection" in a file beside the program.</summary>
	static class Connections
	{
		static readonly string Store = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "vpn_connections.txt");
		static List<string> Lines()
		{
			return File.Exists(Store) ? File.ReadAllLines(Store).ToList() : new List<string>();
		}
		public static string Get(string client)
		{
			return Lines().Where(line => line.StartsWith(client + "=")).Select(line => line.Substring(client.Length + 1)).FirstOrDefault();
		}
		/// <summary>Records the client's connection; null ends it.</summary>
		public static void Set(string client, string connection)
		{
			List<string> lines = Lines();
			lines.RemoveAll(line => line.StartsWith(client + "="));
			if (connection != null) { lines.Add(client + "=" + connection); }
			File.WriteAllLines(Store, lines);
		}
	}
	/// <summary>
	/// FortiClient's window. Disconnected it shows the login page: user field, password field and
	/// the Conectar link, which connects as the user field's text. Connected it shows the
	/// connected link only.
	/// </summary>
	class FortiClient : Window
	{
		public const string UserField = "> text > pane > pane > pane > table > custom:eq(2) > edit";
		public const string PasswordField = "> text > pane > pane > pane > table > custom:eq(5) > edit";
		public const string ConnectLink = "hyperlink[name=\"Conectar\"]";
		const string ConnectedLink = "hyperlink[name=\"Acesso Remoto\r\nVPN Conectada\"]";
		public FortiClient(string folder) : base("FortiClient", "FortiClient", "FortiClient")
		{
			string user = Connections.Get(Program);
			Desktop.Say(Program, "started from folder " + folder + (user == null ? ", disconnected" : ", connected as " + user));
			ShowPage(user != null);
		}
		void ShowPage(bool connected)
		{
			Elements.Clear();
			if (connected) { Elements[ConnectedLink] = "Acesso Remoto\r\nVPN Conectada"; }
			else
			{
				Elements[UserField] = "";
				Elements[PasswordField] = "";
				Elements[ConnectLink] = "Conectar";
			}
			Focused = Elements.Keys.First();
		}
		public override void Clicked(string element)
		{
			if (element != ConnectLink) { return; }
			Connections.Set(Program, Elements[UserField]);
			Desktop.Say(Program, "connected as " + Elements[UserField] + ", password of " + Elements[PasswordField].Length + " characters");
			ShowPage(true);
		}
		/// <summary>Ending the program ends its connection.</summary>
		public override void Ended()
		{
			string user = Connections.Get(Program);
			Connections.Set(Program, null);
			Desktop.Say(Program, "ended" + (user == null ? "" : ", connection as " + user + " closed"));
		}
	}
	/// <summary>
	/// vpncli.exe "connect PROVIDER": a console that asks, one answer per {Enter}, to accept the
	/// banner (y/n), then for the group, the user name and the password, and then is connected.
	/// </summary>
	class VpnCli : Window
	{
		const string Document = "> document";
		readonly string provider;
		readonly List<string> answers = new List<string>();
		public VpnCli(string folder, string arguments) : base("vpncli", "Cisco AnyConnect Secure Mobility Client", "ConsoleWindowClass")
		{
			provider = arguments.Substring(arguments.IndexOf(' ') + 1);
			Elements[Document] = "";
			Focused = Document;
			Desktop.Say(Program, "started from folder " + folder + ": " + arguments + "; accept? [y/n]");
		}
		/// <summary>Takes the console's line as the answer to what it asked last.</summary>
		public override void Entered(string element)
		{
			string answer = Elements[Document];
			Elements[Document] = "";
			if (answers.Count == 4) { return; }
			answers.Add(answer);
			switch (answers.Count)
			{
				case 1:
					if (answer.Equals("y", StringComparison.OrdinalIgnoreCase)) { Desktop.Say(Program, "banner accepted; Group:"); break; }
					Desktop.Say(Program, "banner answered " + answer + ", connect not attempted");
					Desktop.Close(this);
					break;
				case 2: Desktop.Say(Program, "group " + answer + "; Username:"); break;
				case 3: Desktop.Say(Program, "user " + answer + "; Password:"); break;
				default:
					Connections.Set(Program, provider + " as " + answers[2]);
					Desktop.Say(Program, "password of " + answer.Length + " characters; connected to " + provider + " as " + answers[2]);
					break;
			}
		}
		/// <summary>vpncli.exe disconnect: ends the connection, if any, and tells its state.</summary>
		public static string Disconnect(string folder)
		{
			string connection = Connections.Get("vpncli");
			Connections.Set("vpncli", null);
			string state = "disconnect from folder " + folder + ": " + (connection == null ? "not connected" : "disconnected from " + connection);
			Desktop.Say("vpncli", state);
			return state;
		}
	}
}
