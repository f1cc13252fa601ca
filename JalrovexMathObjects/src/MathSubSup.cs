/*
 * Draws the row's own content as a base, with a superscript row at its upper right and a subscript
 * row at its lower right, both in a smaller font. GetSupUpperSpace and GetSubLowerSpace measure
 * how far each script extends past the base, and GetUpper, GetLower and GetRectangle add those
 * amounts. The box widens by the wider of the two scripts, since both start at the base's right
 * edge.
 */
using System;
using System.Drawing;

namespace Jalrovex.MathObjects
{
	/// <summary>
	/// Summary description for MathSubSup.
	/// </summary>
	[Serializable]
	public class MathSubSup:MathRow
	{
		private MathRow sub;
		private MathRow sup;
		public MathSubSup()
		{
			Init();
		}
		
		private void Init()
		{
			sub = new MathRow();
			sub.Parent = this;
			sup = new MathRow();
			sup.Parent = this;
		}
		
		// 添加/修改属性.  
		public MathRow Sub
		{
			get
			{
				return sub;
			}
			set
			{
				sub = value;
			}
		}

		public MathRow Sup
		{
			get
			{
				return sup;
			}
			set
			{
				sup = value;
			}
		}
		
		private int GetSupUpperSpace(Graphics g, Font font)
		{
			base.GetUpper (g, font);
			
			int h0, h1;
			Font f;

			Rectangle rect = base.GetRectangle(g, font);
			h0 = rect.Height;
			h1 = 0;
			f = CreateSmallFont(font);
			using ( f )
			{
				h1 = Sup.GetRectangle(g, f).Height;
				// The superscript overlaps the base by the base height less its small-font size,
				// and the rest rises above it: if GetSmallFontSize gave 14 for a base 20 high, a
				// superscript 14 high would add 14 - 6 = 8, and a shorter one can give a negative
				// value.
				h1 -= h0 -GetSmallFontSize(h0);
			}
			return h1;
		}
		private int GetSubLowerSpace(Graphics g, Font font)
		{
			base.GetLower(g, font);
			
			int space = 0;
			using ( Font f = CreateSmallFont(font) )
			{
				int height;
				

				Rectangle rect = base.GetRectangle(g, font);
				height = rect.Height;
				space = Sub.GetRectangle(g, f).Height;
				// Same rule as the superscript, measured against the base's full height.
				space -= height - GetSmallFontSize(height);
			}

			return space;
		}

		public override int GetLower(Graphics g, Font font)
		{
			int lower = base.GetLower(g, font);
			return lower + GetSubLowerSpace(g, font);
		}

		public override int GetUpper(Graphics g, Font font)
		{
			int upper = base.GetUpper(g, font);
			return upper + GetSupUpperSpace(g, font);
		}
		
		public override Rectangle GetRectangle(Graphics g, Font font)
		{
			Rectangle rect = base.GetRectangle(g, font);
			
			int subSpace = GetSubLowerSpace(g, font);
			int supSpace = GetSupUpperSpace(g, font);

			rect.Height +=  subSpace + supSpace;

			using ( Font f = CreateSmallFont(font) )
			{
				int supWidth;
				int subWidth;

				Rectangle sup_rec = Sup.GetRectangle(g, f);

				supWidth = sup_rec.Width;
				subWidth = Sub.GetRectangle(g, f).Width;

				if (supWidth > subWidth) rect.Width += supWidth;
				else rect.Width += subWidth;
			}
			
			return rect;
		}

		public override void Draw(Graphics g, Point p, Font font, Brush brush)
		{
			int supSpace = GetSupUpperSpace(g, font);

			Point posi;
			posi = p;
			posi.Y += supSpace;

			base.Draw(g, p, font, brush);

			using ( Font f = CreateSmallFont(font) )
			{
				posi.X = posi.X + base.GetRectangle(g, font).Width;
				// This puts the superscript's top back at p.Y.
				posi.Y -= supSpace;

				Sup.Draw(g, posi, f, brush);
				
				// The subscript's offset uses the base row's height, as GetSubLowerSpace does.
				posi.Y = p.Y + supSpace + GetSmallFontSize(base.GetRectangle(g, font).Height);
				Sub.Draw(g, posi, f, brush);
				
			}
		}

		public override MathObjectType GetMathObjectType()
		{
            return MathObjectType.SubSup;
		}
	}
}
