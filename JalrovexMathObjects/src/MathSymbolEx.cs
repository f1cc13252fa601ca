/*
 * Draws a large operator symbol at 7/4 font size. Its Sup and Sub rows, inherited from MathSubSup,
 * are drawn to its right at 3/4 size, above and below the symbol. The symbol is centred on the
 * shared axis. Upper and lower are each the larger of the child maximum and half the symbol height
 * plus the limit overhang. After the wider limit come the operand children, laid out like a row
 * but with a space width between them.
 */
using System;
using System.Drawing;

namespace Jalrovex.MathObjects
{
    [Serializable]
    public class MathSymbolEx : MathSubSup
    {
        /// <summary>
        /// The horizontal advance after the symbol is this fraction of its measured width: 30 px
        /// measured becomes 18 px.
        /// </summary>
        private const float SCALE = 0.6f;

        private string symbol;

        public string Symbol
        {
            get
            {
                return symbol;
            }
            set
            {
                symbol = value;
            }
        }

        public MathSymbolEx()
        {
        }


        /// <summary>
        /// ∑の面積
        /// </summary>
        /// <param name="g"></param>
        /// <param name="font"></param>
        /// <returns></returns>
        private int GetIntUpperSpace(Graphics g, Font font)
        {
            int sapce = 0;
            using (Font f = CreateSmallFont(font))
            {
                int height = Sup.GetRectangle(g, f).Height;
                // Whatever is left after taking 3/4 of the height: a small-font Sup height of 16
                // gives 16 - 12 = 4, and 15 gives 15 - 11 = 4.
                sapce = height - GetSmallFontSize(height);
            }
            return sapce;
        }

        private int GetIntLowerSpace(Graphics g, Font font)
        {
            int sapce = 0;
            using (Font f = CreateSmallFont(font))
            {
                int height = Sub.GetRectangle(g, f).Height;
                sapce = height - GetSmallFontSize(height);
            }
            return sapce;
        }

        private Rectangle GetChildExpressionRectangle(Graphics g, Font font)
        {
            // Returns an empty rectangle when there are no operands, so the spacing term below
            // never sees Count - 1 = -1.
            if (Count == 0) return Rectangle.Empty;

            int maxHeight = 0;
            int totalWidth = 0;
            
            foreach (MathObject obj in this)
            {
                Rectangle rectChild = obj.GetRectangle(g, font);

                if (maxHeight < rectChild.Height)
                {
                    maxHeight = rectChild.Height;
                }

                totalWidth += rectChild.Width;
            }

            // Gaps go only between operands. For example, widths 10, 20 and 10 with a space of 4
            // give 40 + 8 = 48. Height is the tallest child, not upper plus lower as in MathRow.
            totalWidth += GetSpaceWidth(g, font) * (Count-1);

            return new Rectangle(0, 0, totalWidth, maxHeight);


        }

        public override int GetUpper(Graphics g, Font font)
        {
            int childUpper = 0;
            foreach (MathObject obj in this)
            {
                int childObjectUpper = obj.GetUpper(g, font);
                if (childUpper < childObjectUpper)
                {
                    childUpper = childObjectUpper;
                }
            }

            int intUpper = 0;
            using (Font fontBig = CreateBigFont(font))

            {
                // The cast applies to the float height before the integer halving: 33.4 becomes
                // 33, which halves to 16.
                intUpper = (int)g.MeasureString(symbol, fontBig).Height / 2;
                intUpper += GetIntUpperSpace(g, font);

            }

            // On a tie, the child value is returned, which is the same number either way.
            if (intUpper <= childUpper)
            {
                return childUpper;
            }
            else
            {
                return intUpper;
            }


        }

        public override int GetLower(Graphics g, Font font)
        {
            int childLower = 0;
            foreach (MathObject obj in this)
            {
                int childObjectLower = obj.GetLower(g, font);
                if (childLower < childObjectLower)
                {
                    childLower = childObjectLower;
                }
            }

            {

                int intLower;

                using (Font fontBig = CreateBigFont(font))

                {
                    intLower = (int)g.MeasureString(symbol, fontBig).Height / 2;
                    intLower += GetIntLowerSpace(g, font);

                }


                if (intLower <= childLower)
                {
                    return childLower;
                }
                else
                {
                    return intLower;
                }

            }
        }

        public override MathObjectType GetMathObjectType()
        {
            return MathObjectType.SymbolEx;
        }

        public override Rectangle GetRectangle(Graphics g, Font font)
        {
            // Height starts from the full upper and lower extents. It is raised only if the
            // operands, measured without axis alignment, are taller.
            int maxHeight = GetUpper(g, font) + GetLower(g, font);

            int totalWidth = 0;

            using (Font fontBig = CreateBigFont(font))
            {
                totalWidth += (int)(g.MeasureString(symbol, fontBig).Width * SCALE);
            }

            using (Font fontSmall = CreateSmallFont(font))

            {

                int supWidth, subWidth;
                {
                    Rectangle rectSup = Sup.GetRectangle(g, fontSmall);

                    supWidth = rectSup.Width;

                    Rectangle rectSub = Sub.GetRectangle(g, fontSmall);

                    subWidth = rectSub.Width;

                }

                // Only the wider of the two limits counts, since they are stacked in the same
                // column.
                totalWidth += subWidth > supWidth ? subWidth : supWidth;

            }



            {
                Rectangle rectChild = GetChildExpressionRectangle(g, font);

                if (maxHeight < rectChild.Height)
                {
                    maxHeight = rectChild.Height;
                }
                totalWidth += rectChild.Width;

                return new Rectangle(0, 0, totalWidth, maxHeight);
            }


        }

        public override void Draw(Graphics g, Point p, Font font, Brush brush)
        {
            Point point = p;

            int upper = GetUpper(g, font);

            Size sizeBig;

            using (Font fontBig = CreateBigFont(font))
            {

                sizeBig = g.MeasureString(symbol, fontBig).ToSize();
            }

            // The symbol's top is placed half its height above the axis at p.Y + upper, so its
            // middle sits on the axis. ToSize truncates the measured size.
            point.Y += (upper - sizeBig.Height / 2);


            using (Font fontBig = CreateBigFont(font))
            {
                g.DrawString(symbol, fontBig, brush, point);
            }

            point.Y = p.Y;
            point.X += (int)(sizeBig.Width * SCALE);

            using (Font fontSmall = CreateSmallFont(font))
            {

                // The Sup top is placed GetIntUpperSpace above the symbol's top, so only that
                // overhang sticks out above the symbol.
                point.Y += upper - (sizeBig.Height / 2 + GetIntUpperSpace(g, font));
                Sup.Draw(g, point, fontSmall, brush);

                point.Y = p.Y;
                // The Sub top sits 3/4 of the small font size above the symbol's bottom. For
                // example, a 12 pt font gives a small size of 9, and 3/4 of that is 6 (6.75
                // truncated).
                point.Y += upper + sizeBig.Height / 2 - GetSmallFontSize(fontSmall.Size);
                Sub.Draw(g, point, fontSmall, brush);

                int subWidth = Sub.GetRectangle(g, fontSmall).Width;
                int supWidth = Sup.GetRectangle(g, fontSmall).Width;
                // The operands start after the wider limit, matching the width used in
                // GetRectangle.
                point.X += subWidth > supWidth ? subWidth : supWidth;
                point.Y = p.Y;

            }


            int spaceWidth = GetSpaceWidth(g, font);
            foreach (MathObject obj in this)
            {
                // Children are aligned on the axis as in MathRow, with a space width added after
                // each one.
                obj.Draw(g, new Point(point.X, point.Y + upper - obj.GetUpper(g, font)), font, brush);
                point.X += obj.GetRectangle(g, font).Width + spaceWidth;
            }
            
        }

    }
}
