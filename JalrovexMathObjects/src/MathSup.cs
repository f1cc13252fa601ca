/*
 * Treats its own children as the base row and adds a superscript row. The superscript is measured
 * at 3/4 font size and placed right after the base. Only the upper side grows, by
 * GetSupUpperSpace, and the rectangle height grows by the same amount.
 */
using System;
using System.Drawing;
using System.Xml.Serialization;

namespace Jalrovex.MathObjects
{
    [Serializable]
    public class MathSup:MathRow
    {
        /// <summary>
        /// 指数式
        /// </summary>
        private MathRow sup;

        public MathSup()
        {
            sup = new MathRow();
            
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


        public override int GetUpper(Graphics g, Font font)
        {

            int childUpper = base.GetUpper(g, font);

            return childUpper + GetSupUpperSpace(g, font);

        }

        public override Rectangle GetRectangle(Graphics g, Font font)
        {
            Rectangle rectChild = base.GetRectangle(g, font);
            rectChild.Height += GetSupUpperSpace(g, font);
            // Width is the base width plus the superscript width at the small size.
            rectChild.Width += sup.GetRectangle(g,CreateSmallFont(font)).Width;

            return rectChild;
        }

        public override void Draw(Graphics g, Point p, Font font, Brush brush)
        {
            int SupUpperSpace = GetSupUpperSpace(g, font);

            Point point = p;
            point.Y += SupUpperSpace;

            base.Draw(g, p, font, brush);

            // base.GetRectangle covers only the base row, so the superscript begins right after
            // it.
            point.X += base.GetRectangle(g,font).Width;
            point.Y -= SupUpperSpace;


            using (Font smallFont = CreateSmallFont(font))
            {
                sup.Draw(g, point, smallFont, brush);
            }

        }

        public override MathObjectType GetMathObjectType()
        {
            return MathObjectType.Sup;
        }

        private int GetSupUpperSpace(Graphics g, Font font)
        {
            int space, baseHeight;
            using (Font smallFont = CreateSmallFont(font))
            {
                {
                    Rectangle baseRectangle = base.GetRectangle(g, font);

                    baseHeight = baseRectangle.Height;
                }

                space = 0;

                space = sup.GetRectangle(g, smallFont).Height;
                // With a base height of 20, the 3/4 size is 15, leaving 5. A superscript 14 px
                // high at the small size then gives 14 - 5 = 9 px of extra upper space.
                space -= baseHeight - GetSmallFontSize(baseHeight);
            }

            return space;
        }
    }
}
