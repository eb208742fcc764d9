// Stand-in for the automation runtime's variable values, which can't be had here: texts,
// numbers and lists, with the operators and properties that a compiled job uses.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
namespace WinAutomation.Shared.Runtime.Variants
{
	/// <summary>
	/// A job variable's value. Operators return new values and never change their operands.
	/// </summary>
	public abstract class Variant : IEnumerable
	{
		/// <summary>The items of a list; null for a text or a number.</summary>
		protected internal List<Variant> Items;
		/// <summary>A copy of a Variant of the same kind; a string or a number is wrapped.</summary>
		public static Variant CreateVariant(object value)
		{
			if (value is string text) { return new TextVariant(text); }
			if (!(value is Variant variant)) { return new NumericVariant(Convert.ToDecimal(value, CultureInfo.InvariantCulture)); }
			Variant copy = (Variant)variant.MemberwiseClone();
			if (copy.Items != null) { copy.Items = new List<Variant>(copy.Items); }
			return copy;
		}
		/// <summary>"Count" of a list or "Length" of a text.</summary>
		public Variant GetProperty(string name)
		{
			switch (name)
			{
				case "Count": return new NumericVariant(Items.Count);
				case "Length": return new NumericVariant(ToString().Length);
				default: throw new ArgumentException("No property " + name, nameof(name));
			}
		}
		/// <summary>A list's item, or a text's one-character text.</summary>
		public Variant this[Variant index]
		{
			get
			{
				int i = (int)Number(index);
				return Items != null ? Items[i] : new TextVariant(ToString()[i].ToString());
			}
		}
		public IEnumerator GetEnumerator()
		{
			return Items.GetEnumerator();
		}
		static decimal Number(Variant value)
		{
			return ((NumericVariant)value).Value;
		}
		static bool BothNumbers(Variant a, Variant b)
		{
			return a is NumericVariant && b is NumericVariant;
		}
		/// <summary>Numbers add; anything else joins as text.</summary>
		public static Variant operator +(Variant a, Variant b)
		{
			return BothNumbers(a, b) ? (Variant)new NumericVariant(Number(a) + Number(b)) : new TextVariant(a.ToString() + b.ToString());
		}
		public static Variant operator -(Variant a, Variant b)
		{
			return new NumericVariant(Number(a) - Number(b));
		}
		public static bool operator <(Variant a, Variant b)
		{
			return Number(a) < Number(b);
		}
		public static bool operator >(Variant a, Variant b)
		{
			return Number(a) > Number(b);
		}
		/// <summary>Numbers by value, anything else by its text.</summary>
		public static bool operator ==(Variant a, Variant b)
		{
			if (a is null || b is null) { return a is null && b is null; }
			return BothNumbers(a, b) ? Number(a) == Number(b) : a.ToString() == b.ToString();
		}
		public static bool operator !=(Variant a, Variant b)
		{
			return !(a == b);
		}
		public override bool Equals(object other)
		{
			return other is Variant variant && this == variant;
		}
		public override int GetHashCode()
		{
			return this is NumericVariant number ? number.Value.GetHashCode() : ToString().GetHashCode();
		}
	}
	public class TextVariant : Variant
	{
		readonly string text;
		public TextVariant(string text = "")
		{
			this.text = text;
		}
		public override string ToString()
		{
			return text;
		}
	}
	public class NumericVariant : Variant
	{
		public readonly decimal Value;
		public NumericVariant(decimal value = 0)
		{
			Value = value;
		}
		public override string ToString()
		{
			return Value.ToString(CultureInfo.InvariantCulture);
		}
	}
	public class ListVariant<T> : Variant where T : Variant
	{
		public ListVariant()
		{
			Items = new List<Variant>();
		}
	}
}
