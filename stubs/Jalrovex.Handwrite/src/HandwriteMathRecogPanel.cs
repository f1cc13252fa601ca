// STAND-IN for the handwriting math recognizer panel (an ink recognition engine that cannot be had
// here). It keeps and draws the mouse strokes; in place of recognizing them it builds the formula
// from the keys typed while it has focus: '^' and '_' put the next item in a superscript or
// subscript, '/' makes a fraction of the items on both sides, '{' '}' group items, Backspace
// removes the last key.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Jalrovex.MathObjects;

namespace Jalrovex.Handwrite
{
	public class HandwriteMathRecogPanel : Panel
	{
		private List<List<Point>> strokes = new List<List<Point>>();
		private string keys = "";
		private MathObject mathObject;

		public Color StrokeColor { get; set; }
		public float StrokeWidth { get; set; } = 2F;

		/// <summary>The recognized formula; null while nothing is typed.</summary>
		public MathObject MathObject { get { return mathObject; } }

		/// <summary>Raised when the recognized formula changes.</summary>
		public event EventHandler MathObjectChanged;

		public HandwriteMathRecogPanel()
		{
			SetStyle(ControlStyles.Selectable | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
			TabStop = true;
		}

		public void Undo()
		{
			if (strokes.Count > 0) strokes.RemoveAt(strokes.Count - 1);
			Invalidate();
		}

		/// <summary>Clears the strokes and, with them, the formula.</summary>
		public void ClearStrokes()
		{
			strokes.Clear();
			SetKeys("");
			Invalidate();
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			Focus();
			if (e.Button == MouseButtons.Left) strokes.Add(new List<Point> { e.Location });
			base.OnMouseDown(e);
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left && strokes.Count > 0)
			{
				strokes[strokes.Count - 1].Add(e.Location);
				Invalidate();
			}
			base.OnMouseMove(e);
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			using (Pen pen = new Pen(StrokeColor.IsEmpty ? ForeColor : StrokeColor, StrokeWidth))
				foreach (List<Point> s in strokes)
					if (s.Count > 1) e.Graphics.DrawLines(pen, s.ToArray());
		}

		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			if (e.KeyChar == '\b')
			{
				if (keys.Length > 0) SetKeys(keys.Substring(0, keys.Length - 1));
			}
			else if (!char.IsControl(e.KeyChar))
				SetKeys(keys + e.KeyChar);
			e.Handled = true;
			base.OnKeyPress(e);
		}

		private void SetKeys(string k)
		{
			keys = k;
			int i = 0;
			mathObject = keys.Length == 0 ? null : ParseRow(ref i);
			if (MathObjectChanged != null) MathObjectChanged(this, EventArgs.Empty);
		}

		private MathRow ParseRow(ref int i)
		{
			MathRow row = new MathRow();
			while (i < keys.Length && keys[i] != '}')
			{
				MathObject a = ParseItem(ref i);
				while (i < keys.Length && "^_/".IndexOf(keys[i]) >= 0)
				{
					char op = keys[i++];
					MathObject b = i < keys.Length && keys[i] != '}' ? ParseItem(ref i) : new MathRow();
					if (op == '/')
					{
						MathFraction f = new MathFraction();
						f.Numerator.Add(Group(a));
						f.Denominator.Add(Group(b));
						a = f;
					}
					else
					{
						MathRow s = op == '^' ? (MathRow)new MathSup() : new MathSub();
						s.Add(a);
						MathRow script = op == '^' ? ((MathSup)s).Sup : ((MathSub)s).Sub;
						// A group's braces only group: its items go into the script row itself.
						if (b.GetMathObjectType() == MathObjectType.Row)
							foreach (MathObject c in b) script.Add(c);
						else
							script.Add(b);
						a = s;
					}
				}
				row.Add(a);
			}
			return row;
		}

		/// <summary>A group in braces, a number, or one other character.</summary>
		private MathObject ParseItem(ref int i)
		{
			if (keys[i] == '{')
			{
				i++;
				MathRow r = ParseRow(ref i);
				if (i < keys.Length) i++;
				return r;
			}
			int j = i + 1;
			if (char.IsDigit(keys[i]))
				while (j < keys.Length && (char.IsDigit(keys[j]) || keys[j] == '.')) j++;
			MathString m = new MathString();
			m.Text = keys.Substring(i, j - i);
			i = j;
			return m;
		}

		/// <summary>Each side of a fraction is recognized as a row of its own.</summary>
		private static MathObject Group(MathObject a)
		{
			if (a.GetMathObjectType() == MathObjectType.Row) return a;
			MathRow r = new MathRow();
			r.Add(a);
			return r;
		}
	}
}
