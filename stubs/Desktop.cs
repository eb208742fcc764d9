// Stand-in for the Windows desktop and the runtime's actions on it, which can't be had here:
// windows with their elements, the active window and its focused element, the keyboard, the
// mouse's image search and closing windows. The stand-in programs in Shell.cs and
// VpnClients.cs open their windows here.
using System;
using System.Collections.Generic;
using System.Linq;
using WinAutomation.Shared.Runtime.Variants;
namespace WinAutomation.Actions.Runtime
{
	/// <summary>
	/// A window of a stand-in program: its elements by their own selectors, each holding a text.
	/// </summary>
	public class Window
	{
		static int lastHandle;
		public readonly int Handle = ++lastHandle;
		public readonly string Program, Title, Class;
		public readonly Dictionary<string, string> Elements = new Dictionary<string, string>();
		public string Focused;
		public Window(string program, string title, string windowClass)
		{
			Program = program;
			Title = title;
			Class = windowClass;
		}
		/// <summary>What a click on the element does beyond activating and focusing it.</summary>
		public virtual void Clicked(string element)
		{
		}
		/// <summary>What {Enter} in the focused element does.</summary>
		public virtual void Entered(string element)
		{
		}
		/// <summary>What the program does when taskkill ends it.</summary>
		public virtual void Ended()
		{
		}
	}
	public static class Desktop
	{
		public static readonly List<Window> Windows = new List<Window>();
		/// <summary>The last window started or clicked; when it closes, the newest one left.</summary>
		public static Window Active;
		public static void Open(Window window)
		{
			Windows.Add(window);
			Active = window;
		}
		public static void Close(Window window)
		{
			Windows.Remove(window);
			if (Active == window) { Active = Windows.LastOrDefault(); }
		}
		/// <summary>Each stand-in program writes one line for each thing it does.</summary>
		public static void Say(string program, string text)
		{
			Console.WriteLine(program + ": " + text);
		}
		/// <summary>A selector names its own selector when one of its alternatives is that one.</summary>
		static bool Names(Variant selector, string own)
		{
			return selector.ToString().Split(',').Any(alternative => alternative.Trim() == own);
		}
		public static Window Find(Variant handle)
		{
			return Windows.Find(window => handle is NumericVariant number && window.Handle == number.Value);
		}
		public static string ElementOf(Window window, Variant selector)
		{
			return window?.Elements.Keys.FirstOrDefault(own => Names(selector, own));
		}
		/// <summary>The element that the selector names in the open window; ID 1 when there is none.</summary>
		public static string Element(Variant handle, Variant selector, out Window window)
		{
			string element = ElementOf(window = Find(handle), selector);
			if (element == null) { throw new ActionException(1, "No element " + selector + " in the window"); }
			return element;
		}
		public static Window WindowNamed(Variant selector)
		{
			return Windows.Find(window => Names(selector, ":desktop > window[process=\"" + window.Program + "\"]"));
		}
	}
	public static class UIAutomationActions
	{
		/// <summary>The handle of the open window that the selector names, into the fourth argument.</summary>
		public static void GetWindow(TextVariant selector, NumericVariant timeout, ref Variant details, ref Variant window, int mode, bool focus, bool waitForIt)
		{
			Window found = Desktop.WindowNamed(selector);
			if (found == null) { throw new ActionException(1, "No window " + selector); }
			window = new NumericVariant(found.Handle);
		}
		public static void ClickElementInWindow(Variant handle, TextVariant selector, NumericVariant offsetX, NumericVariant offsetY, int clickType, int position)
		{
			string element = Desktop.Element(handle, selector, out Window window);
			Desktop.Active = window;
			window.Focused = element;
			window.Clicked(element);
		}
		/// <summary>Mode 0: whether the window holds the element; mode 1: whether it doesn't.</summary>
		public static bool IfWindowContains(Variant handle, Variant title, TextVariant selector, int mode, bool byText, bool regex)
		{
			return (Desktop.ElementOf(Desktop.Find(handle), selector) != null) == (mode == 0);
		}
		/// <summary>"Own Text": the element's text.</summary>
		public static void GetDetailsOfElementInWindow(Variant handle, TextVariant selector, TextVariant property, ref Variant value)
		{
			string element = Desktop.Element(handle, selector, out Window window);
			value = new TextVariant(window.Elements[element]);
		}
		public static void PopulateTextFieldInWindow(Variant handle, TextVariant selector, Variant text)
		{
			string element = Desktop.Element(handle, selector, out Window window);
			window.Elements[element] = text.ToString();
		}
	}
	public static class MouseAndKeyboardActions
	{
		/// <summary>
		/// Keys go to the focused element of the active window: text is typed at its end, {Back}
		/// deletes its last character, {Enter} hands it to the program, and {Alt}({F4}) closes the
		/// window.
		/// </summary>
		public static void SendKeystrokes(Variant keys, int delay)
		{
			Window window = Desktop.Active;
			if (window == null) { return; }
			if (keys.ToString() == "{Alt}({F4})") { Desktop.Close(window); return; }
			string element = window.Focused;
			if (element == null || !window.Elements.TryGetValue(element, out string text)) { return; }
			if (keys.ToString() == "{Enter}") { window.Entered(element); }
			else if (keys.ToString() == "{Back}") { window.Elements[element] = text.Substring(0, Math.Max(0, text.Length - 1)); }
			else { window.Elements[element] = text + keys; }
		}
		/// <summary>
		/// The stand-in screen shows a picture only while FortiClient shows its login page, so the
		/// search succeeds then; the picture itself is not looked at.
		/// </summary>
		public static void MoveMouseToImage(Variant window, Variant x, Variant y, Variant area, ref Variant foundX, ref Variant foundY, string image, int tolerance, int occurrence, int position, bool animated, bool wait, int timeout, bool whole, bool fromTop, int algorithm, bool ignoreScale, int offset)
		{
			if (!Desktop.Windows.Exists(shown => shown.Elements.ContainsKey(FortiClient.ConnectLink))) { throw new ActionException(1090201, "Image not found on screen"); }
		}
	}
	public static class WindowsActions
	{
		public static void CloseWindow(Variant handle, Variant title, Variant windowClass, int mode)
		{
			Window window = Desktop.Find(handle);
			if (window == null) { throw new ActionException(1080601, "The window is not open"); }
			Desktop.Close(window);
		}
	}
}
