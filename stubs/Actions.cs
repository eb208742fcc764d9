// Stand-in for the automation runtime's actions on variables, conditions, texts, files, waits,
// the command line and dialogs, which can't be had here. There is no desktop to show a dialog
// on, so dialogs write to standard output and read from standard input.
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using WinAutomation.Shared.Runtime.Variants;
namespace WinAutomation.Actions.Runtime.VariablesActions
{
	public static class Variables
	{
		/// <summary>The target becomes a copy of the value, whatever kind it was before.</summary>
		public static void SetVariable(Variant value, ref Variant target)
		{
			target = Variant.CreateVariant(value);
		}
		public static void CreateNewList(ref Variant list)
		{
			list = new ListVariant<Variant>();
		}
		/// <summary>Adds a copy of the item to the list object itself.</summary>
		public static void AddItemToList(Variant list, Variant item)
		{
			list.Items.Add(Variant.CreateVariant(item));
		}
		public static void IncreaseVariable(Variant by, ref Variant target)
		{
			target = target + by;
		}
	}
}
namespace WinAutomation.Actions.Runtime
{
	public enum ConditionalOperators { Equal, Not_Equal, Contains, Is_Empty, Is_Not_Empty }
	public static class Conditionals
	{
		/// <summary>
		/// Contains asks a text for a substring, and a list for an item equal to the text.
		/// </summary>
		public static bool If(Variant left, Variant right, ConditionalOperators op, bool ignoreCase)
		{
			switch (op)
			{
				case ConditionalOperators.Equal: return left == right;
				case ConditionalOperators.Not_Equal: return left != right;
				case ConditionalOperators.Contains: return left.Items != null ? left.Items.Exists(item => item == right) : left.ToString().Contains(right.ToString());
				case ConditionalOperators.Is_Empty: return (left.Items != null ? left.Items.Count : left.ToString().Length) == 0;
				default: return !If(left, right, ConditionalOperators.Is_Empty, ignoreCase);
			}
		}
		/// <summary>Mode 0: whether the window is still open; else whether one with this title and class is.</summary>
		public static bool IsWindowOpen(Variant window, Variant title, Variant windowClass, int mode)
		{
			if (mode == 0) { return Desktop.Find(window) != null; }
			return Desktop.Windows.Exists(w => w.Title == title.ToString() && w.Class == windowClass.ToString());
		}
		/// <summary>Ends the job: Execute reports the message against the step that called this.</summary>
		public static void EndJob(Variant code, Variant message, bool asError)
		{
			throw new ActionException((int)((NumericVariant)code).Value, message.ToString());
		}
	}
	public static class TextActions
	{
		public static void ReplaceText(Variant text, Variant find, TextVariant replaceWith, ref Variant result, bool regex, bool ignoreCase, bool escapes)
		{
			result = new TextVariant(text.ToString().Replace(find.ToString(), replaceWith.ToString()));
		}
		/// <summary>Mode 2 trims both ends, spaces and line breaks alike.</summary>
		public static void TrimText(Variant text, ref Variant result, int mode)
		{
			result = new TextVariant(text.ToString().Trim());
		}
		/// <summary>
		/// Kind 2 splits at the delimiter given, kind 1 (standard delimiter 2) at line breaks; the
		/// delimiter counts when it stands the given number of times in a row.
		/// </summary>
		public static void SplitText(Variant text, TextVariant delimiter, ref Variant result, int kind, int standardDelimiter, int times, bool regex)
		{
			string value = text.ToString(), separator = kind == 2 ? delimiter.ToString() : "\n";
			if (kind != 2) { value = value.Replace("\r\n", "\n"); }
			Variant list = new ListVariant<TextVariant>();
			foreach (string part in value.Split(new[] { string.Concat(Enumerable.Repeat(separator, times)) }, StringSplitOptions.None)) { list.Items.Add(new TextVariant(part)); }
			result = list;
		}
	}
	public static class FileFolderActions
	{
		/// <summary>Writes the file anew as UTF-8.</summary>
		public static void WriteTextToFile(Variant path, TextVariant text, bool appendNewLine, bool overwrite, int encoding)
		{
			try { File.WriteAllText(path.ToString(), text.ToString(), Encoding.UTF8); }
			catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException) { throw new ActionException(1040601, ex.Message, ex); }
		}
		public static void ReadTextFromFile(Variant path, ref Variant text, bool asList, int encoding)
		{
			try { text = new TextVariant(File.ReadAllText(path.ToString(), Encoding.UTF8)); }
			catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException) { throw new ActionException(1040701, ex.Message, ex); }
		}
	}
	public static class WaitActions
	{
		public static void Wait(NumericVariant seconds)
		{
			Thread.Sleep((int)(seconds.Value * 1000));
		}
	}
	public static class WinAutomationActions
	{
		/// <summary>The program's command-line arguments, the program itself left out.</summary>
		public static void GetCommandLineArguments(ref Variant arguments)
		{
			arguments = new ListVariant<TextVariant>();
			foreach (string argument in Environment.GetCommandLineArgs().Skip(1)) { arguments.Items.Add(new TextVariant(argument)); }
		}
	}
	public static class DisplayActions
	{
		/// <summary>Writes the title and message and answers OK.</summary>
		public static void ShowDialog(Variant message, TextVariant title, ref Variant button, int icon, int buttons, int defaultButton, bool topMost, int timeout, bool closeOnTimeout)
		{
			Console.WriteLine((title.ToString() == "" ? "" : title + ": ") + message);
			button = new TextVariant("OK");
		}
		/// <summary>Writes the prompt and reads one line; an empty line takes the default.</summary>
		public static void ShowInputDialog(TextVariant message, TextVariant title, TextVariant defaultText, ref Variant text, ref Variant button, bool password, bool multiline, bool topMost)
		{
			Console.Write(title + ": " + message + " [" + defaultText + "] ");
			string line = Console.ReadLine();
			text = new TextVariant(string.IsNullOrEmpty(line) ? defaultText.ToString() : line);
			button = new TextVariant("OK");
		}
	}
}
