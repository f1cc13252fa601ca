using System;
using System.Xml;
using Jalrovex.MathObjects;

namespace CAMLProb
{
	/// <summary>
	/// MathObject の木を Presentation MathML に変換する部分です。
	/// </summary>
	public partial class HandWrittenRecog
	{
		/// <summary>
		/// Appends the presentation MathML of obj to parent: each row (also the base of a
		/// superscript, subscript or root) becomes an mrow, the strings become mi, mn and mo.
		/// </summary>
		private void Convert(MathObject obj, XmlElement parent, XmlDocument doc)
		{
			if (obj == null) return;
			XmlElement e;
			switch (obj.GetMathObjectType())
			{
				case MathObjectType.String:
					ConvertString(((MathString)obj).Text, parent, doc);
					return;
				case MathObjectType.Sup:
					e = Append("msup", parent, doc);
					ConvertRow(obj, e, doc);
					Convert(((MathSup)obj).Sup, e, doc);
					return;
				case MathObjectType.Sub:
					e = Append("msub", parent, doc);
					ConvertRow(obj, e, doc);
					Convert(((MathSub)obj).Sub, e, doc);
					return;
				case MathObjectType.SubSup:
					e = Append("msubsup", parent, doc);
					ConvertRow(obj, e, doc);
					Convert(((MathSubSup)obj).Sub, e, doc);
					Convert(((MathSubSup)obj).Sup, e, doc);
					return;
				case MathObjectType.SymbolEx:
					// The operator carries the limits; the terms follow it.
					MathSymbolEx s = (MathSymbolEx)obj;
					e = Append("msubsup", parent, doc);
					Append("mo", e, doc).InnerText = s.Symbol;
					Convert(s.Sub, e, doc);
					Convert(s.Sup, e, doc);
					foreach (MathObject child in s)
						Convert(child, parent, doc);
					return;
				case MathObjectType.Fraction:
					e = Append("mfrac", parent, doc);
					Convert(((MathFraction)obj).Numerator, e, doc);
					Convert(((MathFraction)obj).Denominator, e, doc);
					return;
				case MathObjectType.Root:
					MathRoot r = (MathRoot)obj;
					if (r.Root.Count == 0)
					{
						e = Append("msqrt", parent, doc);
						foreach (MathObject child in r)
							Convert(child, e, doc);
					}
					else
					{
						e = Append("mroot", parent, doc);
						ConvertRow(r, e, doc);
						Convert(r.Root, e, doc);
					}
					return;
				default:
					ConvertRow(obj, parent, doc);
					return;
			}
		}

		private void ConvertRow(MathObject row, XmlElement parent, XmlDocument doc)
		{
			XmlElement e = Append("mrow", parent, doc);
			foreach (MathObject child in row)
				Convert(child, e, doc);
		}

		/// <summary>
		/// A run of digits (and points) becomes mn, a run of letters mi, any other character an mo
		/// of its own: "2x+1" gives mn 2, mi x, mo +, mn 1.
		/// </summary>
		private void ConvertString(string text, XmlElement parent, XmlDocument doc)
		{
			int i = 0;
			while (i < text.Length)
			{
				int j = i + 1;
				string name = "mo";
				if (char.IsDigit(text[i]) || text[i] == '.')
				{
					name = "mn";
					while (j < text.Length && (char.IsDigit(text[j]) || text[j] == '.')) j++;
				}
				else if (char.IsLetter(text[i]))
				{
					name = "mi";
					while (j < text.Length && char.IsLetter(text[j])) j++;
				}
				Append(name, parent, doc).InnerText = text.Substring(i, j - i);
				i = j;
			}
		}

		private static XmlElement Append(string name, XmlElement parent, XmlDocument doc)
		{
			return (XmlElement)parent.AppendChild(doc.CreateElement(name));
		}
	}
}
