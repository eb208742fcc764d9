/*
 * Checks how VariableManager turns VPNVariables.txt text into the job's variables. ParsedJob
 * writes the given text to a throwaway folder, points originpath at it, runs the private
 * VariableManager by reflection and deletes the folder. Tests then read the results through an
 * indexer and the split login-method answers.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using WinAutomation.Actions.Runtime;
using WinAutomation.Shared.Runtime.Variants;
using Xunit;
/// <summary>The rules by which VariableManager reads VPNVariables.txt into the job's values.</summary>
public class SettingsTests
{
	/// <summary>MyJob whose VariableManager has read the given settings.</summary>
	class ParsedJob : MyJob
	{
		public ParsedJob(string settings)
		{
			string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
			Directory.CreateDirectory(folder);
			File.WriteAllText(Path.Combine(folder, "VPNVariables.txt"), settings);
			InitializeVariables();
			_Variables["originpath"] = new TextVariant(folder);
			// The folder is deleted right after parsing, so every value must already be held in
			// _Variables.
			typeof(MyJob).GetMethod("VariableManager", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, new object[] { false });
			Directory.Delete(folder, true);
		}
		public string this[string name] => _Variables[name].ToString();
		/// <summary>
		/// The login-methods value is a list, and each of its items is returned as text.
		/// </summary>
		public IEnumerable<string> Answers => _Variables["ciscomethodsconnect"].Cast<Variant>().Select(answer => answer.ToString());
	}
	[Fact]
	public void EachKeyFillsItsOwnValueTrimmedInAnyOrder()
	{
		// Keys come in reverse order and one line ends with a bare \n. Values are trimmed at both
		// ends, but inner spaces such as in "hunter 22" stay.
		ParsedJob job = new ParsedJob("Password:  hunter 22  \nUser:  bob \r\nLogin Methods: Y ;staff;  alice ; s3cret\r\n"
			+ "Provider: vpn.example.com   \r\nFortiClient Path: D:\\Forti Client\\ \r\nCisco Path: C:\\Cisco\\");
		Assert.Equal("C:\\Cisco\\", job["ciscopath"]);
		Assert.Equal("D:\\Forti Client\\", job["fortipath"]);
		Assert.Equal("vpn.example.com", job["provider"]);
		Assert.Equal(new[] { "Y", "staff", "alice", "s3cret" }, job.Answers);
		Assert.Equal("bob", job["userforti"]);
		Assert.Equal("hunter 22", job["passwordforti"]);
	}
	[Fact]
	public void LinesWithoutAColonAreSkipped()
	{
		ParsedJob job = new ParsedJob("User\r\n---- User and Password ----\r\nUser: bob\r\nPassword\r\n");
		Assert.Equal("bob", job["userforti"]);
		// A key with no line of its own leaves its value empty rather than missing.
		Assert.Equal("", job["passwordforti"]);
	}
	[Fact]
	public void ARepeatedLoginMethodsLineReplacesTheAnswers()
	{
		// The later line's four answers replace the earlier ones rather than being added to them.
		Assert.Equal(new[] { "Y", "grp", "usr", "pwd" }, new ParsedJob("Login Methods: Y; a; b; c\r\nLogin Methods: Y; grp; usr; pwd").Answers);
	}
	[Fact]
	public void ALineNamingTwoKeysGoesToTheEarlierCheck()
	{
		ParsedJob job = new ParsedJob("User: Password: x");
		// The line is taken as User, its value being the text between the two colons, and it
		// leaves Password empty.
		Assert.Equal("Password", job["userforti"]);
		Assert.Equal("", job["passwordforti"]);
	}
}
