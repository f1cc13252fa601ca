/*
 * Lays out a fraction as a numerator row over a one-pixel bar over a denominator row, each
 * centered in a box as wide as the wider row plus two space widths. Every size is rebuilt from the
 * child rows on each call, so nothing is cached between GetRectangle and Draw.
 */
using System;
using System.Drawing;

namespace Jalrovex.MathObjects
{
	/// <summary>
	/// Summary description for Mathfraction.
	/// </summary>
	[Serializable]
	public class MathFraction:MathObject
	{
		private MathRow denominator;
		private MathRow numerator;
		public MathFraction()
		{
			Init();
		}
		/// <summary>
		/// Each new row gets this fraction as Parent, while the property setters assign a row
		/// without touching its Parent.
		/// </summary>
		protected void Init()
		{
			denominator = new MathRow();
			Denominator.Parent = this;
			numerator = new MathRow();
			numerator.Parent = this;
		}
		public MathRow Denominator
		{
			get
			{
				return denominator;
			}
			set
			{
				denominator = value;
			}
		}
		public MathRow Numerator
		{
			get
			{
				return numerator;
			}
			set
			{
				numerator = value;
			}
		}
		/// <summary>
		/// Integer division truncates: a font height of 16 gives a gap of 5.
		/// </summary>
		protected int GetMargin(Font font)
		{
			return font.Height / 3;
		}
		public override int GetUpper(Graphics g, Font font)
		{
			return GetMargin(font) + Numerator.GetRectangle(g, font).Height;
		}
		public override int GetLower(Graphics g, Font font)
		{
			return GetMargin(font) + Denominator.GetRectangle(g, font).Height;
		}
		public override Rectangle GetRectangle(Graphics g, Font font)
		{
			int width = 0;
			int margin = GetSpaceWidth (g, font) * 2;
			
			int dWidth = Denominator.GetRectangle(g, font).Width;
			int nWidth = Numerator.GetRectangle(g, font).Width;
			
			// Example: with a numerator 30 wide, a denominator 40 wide and a space width of 4, the
			// width is 40 + 8 = 48.
			width = (dWidth > nWidth) ? dWidth : nWidth;
			width += margin;

			int height = GetUpper(g, font) + GetLower(g, font);
			
			return new Rectangle(0, 0, width, height);
		}
		public override void Draw(Graphics g, Point p, Font font, Brush brush)
		{
			Point posi = p;
			int w = GetRectangle(g, font).Width;
			// Centering: a 48-wide fraction and a 30-wide numerator put the numerator at p.X + 24
			// - 15 = p.X + 9.
			posi.X = posi.X + GetRectangle(g, font).Width / 2;
			posi.X = posi.X - Numerator.GetRectangle(g, font).Width / 2;
			Numerator.Draw(g, posi, font, brush);

			posi = p;
			posi.X = posi.X + GetRectangle(g, font).Width / 2;
			posi.X = posi.X - Denominator.GetRectangle(g, font).Width / 2;
			// Skipping the upper part and one more gap leaves an equal gap on each side of the
			// bar, which sits at GetUpper below p.
			posi.Y += GetUpper(g, font) + GetMargin(font);
			Denominator.Draw(g, posi, font, brush);
			
			posi = p;
			posi.Y += GetUpper(g, font);
			using ( Pen pen = new Pen(brush, 1) )
			{
				g.DrawLine(pen, posi.X, posi.Y, posi.X + w, posi.Y);
			}
		}

		public override MathObjectType GetMathObjectType()
		{
			return MathObjectType.Fraction;
		}
	}
}
