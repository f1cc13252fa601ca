/*
 * Treats its own children as the base row and adds a subscript row. The subscript is drawn at 3/4
 * font size to the right of the base and lowered. Only the lower side grows, by GetSubLowerSpace;
 * the upper side is inherited unchanged from the base row.
 */
using System;
using System.Drawing;

namespace Jalrovex.MathObjects
{
    [Serializable]
    public class MathSub:MathRow
    {
        private MathRow sub;
        public MathSub()
        {
            sub = new MathRow();
            // The constructor links the initial subscript row back to this object, but the Sub
            // setter does not.
            sub.Parent = this;
            
        }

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



        public override int GetLower(Graphics g, Font font)
        {
            int childObjectLower = base.GetLower(g, font);
            
            return childObjectLower + GetSubLowerSpace(g, font);
        }

        public override System.Drawing.Rectangle GetRectangle(Graphics g, Font font)
        {
            Rectangle rectChildObject = base.GetRectangle(g, font);
            rectChildObject.Height += GetSubLowerSpace(g, font);

            using (Font smallFont = CreateSmallFont(font))
            {
                // Width is the base width plus the subscript width, measured at the small size.
                rectChildObject.Width += sub.GetRectangle(g, smallFont).Width;

            }

            return rectChildObject;
        }

        public override void Draw(Graphics g, Point p, Font font, Brush brush)
        {
            Point point = p;
            base.Draw(g, p, font, brush);


            // base.GetRectangle measures the base row only, so the subscript starts right after
            // it.
            point.X += base.GetRectangle(g, font).Width;
            // The subscript's top is 3/4 of the base's height down from the base's top, as
            // GetSubLowerSpace reckons it, so the heights agree.
            point.Y += GetSmallFontSize(base.GetRectangle(g, font).Height);

            using (Font smallFont = CreateSmallFont(font))
            {
                sub.Draw(g, point, smallFont, brush);
            }
        }

        public override MathObjectType GetMathObjectType()
        {
            return MathObjectType.Sub;
        }

        private int GetSubLowerSpace(Graphics g, Font font)
        {
            int space = 0;
            using (Font smallFont = this.CreateSmallFont(font))
            {
                int baseHeight, subHeight;

                {
                    Rectangle baseRectangle = base.GetRectangle(g, font);

                    baseHeight = baseRectangle.Height;
                }

                {
                    subHeight = sub.GetRectangle(g, smallFont).Height;
                }

                // With a base height of 20, the small size is 15, so 5 px of the base lie above
                // the subscript's top. A subscript 14 px high then adds 14 - 5 = 9 px below. A
                // subscript shorter than 5 px gives a negative space.
                space = subHeight - (baseHeight - GetSmallFontSize(baseHeight));
            }

            return space;
        }

    }
}
