/*
 * Holds a piece of text and draws it one character at a time. Letters are drawn in italic and all
 * other characters in the regular face. The exact strings sin, cos, tan, lim and log are drawn
 * whole in the regular face. Upper and lower are each half the font height, which places the axis
 * at the middle of the line.
 */
using System;
using System.Drawing;
using System.Xml.Serialization;

namespace Jalrovex.MathObjects
{
    [Serializable]
    public class MathString : MathObject
    {
        private string text;

        public MathString()
            : base()
        { }
            

       
        public string Text
        {
            get
            {
                return this.text;
            }
            set
            {
                this.text = value;
            }
        }

        public override int GetLower(Graphics g, Font font)
        {           
            // Integer division: a height of 19 gives 9 above and 9 below, so upper plus lower can
            // be 1 less than the rectangle height.
            return font.Height/2;
        }

        public override int GetUpper(Graphics g, Font font)
        {           
            return font.Height/2;
        }

        public override System.Drawing.Rectangle GetRectangle(Graphics g, Font font)
        {
            int width = 0;
           

            // Both fonts are created and disposed on every call.
            using (Font fontItalic = new Font(font.FontFamily, font.Size,FontStyle.Italic))

            using (Font fontRegular = new Font(font.FontFamily, font.Size))

            {

                // The match is exact and case-sensitive; any other text, such as Sin, falls to the
                // per-character path.
                if (Text == "sin" || Text == "cos" || Text == "tan" || Text == "lim" || Text == "log")
                {
                    width += (int)g.MeasureString(text, fontRegular).Width;
                }
                else
                {
                    foreach (char c in Text)
                    {
                        if (Char.IsLetter(c))
                        {
                            // Each glyph's measured width is truncated and then reduced by 2 px,
                            // which tightens the spacing. For example, 10.7 becomes 8. Empty text
                            // gives width 0, and a null Text throws in the foreach.
                            width += (int)g.MeasureString(c.ToString(), fontItalic).Width - 2;
                        }
                        else
                        {
                            width += (int)g.MeasureString(c.ToString(), fontRegular).Width - 2;
                        }
                    }
                }
            
            }

            return new Rectangle(0, 0, width, font.Height);
        }

        public override void Draw(Graphics g, Point p,  Font font, Brush brush)
        {
            using (Font fontItalic = new Font(font.FontFamily, font.Size,FontStyle.Italic))

            using (Font fontRegular = new Font(font.FontFamily, font.Size))
            {
                if (Text == "sin" || Text == "cos" || Text == "tan" || Text == "lim" || Text == "log")
                {
                    g.DrawString(Text, fontRegular, brush, p.X, p.Y);
                }
                else
                {
                    Point point = p;
                    foreach (char c in Text)
                    {
                        if (Char.IsLetter(c))
                        {
                            g.DrawString(c.ToString(), fontItalic, brush,point.X,point.Y);
                            // The advance uses the same formula as GetRectangle, so the drawn
                            // width matches the measured width.
                            point.X += (int)g.MeasureString(c.ToString(), fontItalic).Width - 2;
                        }
                        else
                        {
                            g.DrawString(c.ToString(), fontRegular, brush, point.X,point.Y);
                            point.X += (int)g.MeasureString(c.ToString(), fontRegular).Width -2;
                        }
                    }
                }
            }
        }

        public override MathObjectType GetMathObjectType()
        {
            return MathObjectType.String;
        }

    }
}
