/*
 * Draws a radical sign over the row's own content, with an index row, Root, in a smaller font to
 * the left of the sign. GetRootSpace measures how far the index rises above the content, and
 * GetUpper and Draw add that amount, so a tall index pushes the bar down. The sign's strokes are
 * sized in multiples of one space width.
 */
using System;
using System.Drawing;

namespace Jalrovex.MathObjects
{
	/// <summary>
	/// Summary description for MathRoot.
	/// </summary>
	[Serializable]
	public class MathRoot:MathRow
	{
		private MathRow root;
		public MathRoot()
		{
			Init();
		}
		protected void Init()
		{
			root = new MathRow();
			root.Parent = this;
		}
		
		public MathRow Root
		{
			get
			{
				return root;
			}
			set
			{
				root = value;
			}
		}
		
		/// <summary>
		/// The margins cancel, so the result is the index height minus the content height, floored
		/// at zero: an index 20 high over content 14 high gives 6.
		/// </summary>
		protected int GetRootSpace(Graphics g, Font font)
		{
			int space = 0;
			using ( Font f = CreateSmallFont(font) )
			{
				int margin = GetSpaceWidth (g, font);
				
				space = Root.GetRectangle(g, f).Height;
				
				int height = base.GetUpper(g, font) + base.GetLower(g, font) + margin;
			
				space = space + margin - height;
			}
			
			if (space <= 0) return 0;
			return space;
		}

		public override MathObjectType GetMathObjectType()
		{
            return MathObjectType.Root;
		}
		public override int GetUpper(Graphics g, Font font)
		{
			int space = 0;
			int margin = GetSpaceWidth (g, font);
			
			space = base.GetUpper(g, font);
			
			// One margin leaves a gap between the content and the bar above it.
			space += margin;
			
			int rootSpace = GetRootSpace(g, font);

			if (rootSpace > 0)
			{
				space += rootSpace;
			}

			return space;
		}
		public override Rectangle GetRectangle(Graphics g, Font font)
		{
			int width = 0;
			int height = 0;
			int margin = GetSpaceWidth (g, font);

			height = GetUpper(g, font) + GetLower(g, font);
			
			Rectangle rect = base.GetRectangle(g, font);
			// Six margins cover the tick's two strokes and the bar's overhang; the index width
			// less one margin is added only when positive, since the index overlaps the start of
			// the tick.
			width = rect.Width + margin * 6;

			using ( Font f = CreateSmallFont(font) )
			{
				int rootWidth = root.GetRectangle(g, f).Width;
				rootWidth -= margin;
				if (rootWidth > 0) width += rootWidth;
			}
			
			return new Rectangle(0, 0, width, height);
		}
		public override void Draw(Graphics g, Point p, Font font, Brush brush)
		{			
			Point posi = p;
			int margin = GetSpaceWidth (g, font);

			using ( Font f = CreateSmallFont(font) )
			{
				Rectangle root_rec = Root.GetRectangle(g, f);
			
				if (root_rec.Height > base.GetRectangle(g, font).Height)
				{
					Root.Draw(g, posi, f, brush);
				}
				else
				{
					Point offset = posi;
					// A shorter index is lowered so that its bottom sits margin minus 2 pixels
					// above the content's bottom.
					offset.Y += base.GetRectangle(g, font).Height - root_rec.Height - margin + 2;
					Root.Draw(g, offset, f, brush);
				}
				
				int rootWidth = root.GetRectangle(g, f).Width;
				rootWidth -= margin;

				if (rootWidth > 0)
					posi.X += rootWidth;
				
			}
			posi.Y += GetRootSpace(g, font);

			using ( Pen pen = new Pen(brush, 1) )
			{

				Rectangle rec = base.GetRectangle(g, font);

				Point[] points = new Point[4];
				// The tick starts one margin above the content's bottom, falls 2 margins down and
				// right, rises to one pixel below the shifted top, then runs right past the
				// content by 2 margins.
				points[0] = new Point(posi.X, posi.Y + rec.Height - margin);
				points[1] = new Point(points[0].X + margin*2, points[0].Y + margin*2);
				points[2] = new Point(points[1].X + margin*2, posi.Y + 1);
				points[3] = new Point(points[2].X + rec.Width + margin*2, points[2].Y);

				g.DrawLines(pen, points);
		
				// The base is drawn from the bar's left end and from the top p, as the row's Draw
				// lowers it by GetUpper, one margin under the bar.
				posi = new Point(points[2].X, p.Y);
			}

			base.Draw(g, posi, font, brush);
		}
	}
}
