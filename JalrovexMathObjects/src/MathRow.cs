/*
 * Lays out its children left to right with no gap between them, aligning them on one horizontal
 * axis. Upper and lower are the largest upper and lower values among the children, and the width
 * is the sum of their widths. An empty row measures 0 by 0.
 */
using System;
using System.Drawing;
using System.Xml.Serialization;

namespace Jalrovex.MathObjects
{
    [Serializable]
    public class MathRow:MathObject
    {
        /// <summary>
        /// 上限値を返します。
        /// </summary>
        /// <param name="g"></param>
        /// <param name="font"></param>
        /// <returns></returns>
        public override int GetUpper(Graphics g, Font font)
        {
            // Starting at 0 means an empty row reports 0, and a negative child value never wins.
            int maxUpper = 0;
            foreach (MathObject obj in this)
            {
                int upper = obj.GetUpper(g, font);
                if (maxUpper < upper)
                {
                    maxUpper = upper;
                }
            }

            return maxUpper;
        }

        /// <summary>
        /// 下限値を返します。
        /// </summary>
        /// <param name="g"></param>
        /// <param name="font"></param>
        /// <returns></returns>
        public override int GetLower(Graphics g, Font font)
        {
            int maxLower = 0;

            foreach (MathObject obj in this)
            {
                int lower = obj.GetLower(g, font);
                if (maxLower < lower)
                {
                    maxLower = lower;
                }
            }

            return maxLower;
        }


        /// <summary>
        /// 矩形を返します。
        /// </summary>
        /// <param name="g"></param>
        /// <param name="font"></param>
        /// <returns></returns>
        public override Rectangle GetRectangle(Graphics g, Font font)
        {
            int iWidth = 0;
            int iMaxUpper = 0, iMaxLower = 0;

            foreach (MathObject obj in this)
            {
                iWidth += obj.GetRectangle(g, font).Width;
                // Both maxima are taken independently. For example, children with upper/lower of
                // 8/8 and 12/5 give a height of 12 + 8 = 20.
                iMaxUpper = iMaxUpper > obj.GetUpper(g, font) ? iMaxUpper : obj.GetUpper(g, font);
                iMaxLower = iMaxLower > obj.GetLower(g, font) ? iMaxLower : obj.GetLower(g, font);
            }

            return new Rectangle(0, 0, iWidth, iMaxLower + iMaxUpper);
        }

        /// <summary>
        /// 指定された位置にフォントを使用して、指定されたブラシで、式を描画する。
        /// </summary>
        /// <param name="g">描画先のGraphics。</param>
        /// <param name="p">描画の開始位置。</param>
        /// <param name="font">式のフォント。</param>
        /// <param name="brush">描画に使用するブラシ。</param>
        public override void Draw(Graphics g, Point p, Font font, Brush brush)
        {
            int upper = GetUpper(g, font);

            Point point = p;

            foreach (MathObject obj in this)
            {
                // Each child is pushed down by the row's upper minus its own, so their axes line
                // up. With a row upper of 12 and a child upper of 8, the child starts 4 px lower.
                obj.Draw(g, new Point(point.X ,point.Y + upper - obj.GetUpper(g, font)), font, brush);
                // The advance equals the child's own width, the same sum GetRectangle uses, so
                // drawing matches the measured width.
                point.X += obj.GetRectangle(g, font).Width;
            }
        }

        /// <summary>
        /// MathObjectTypeを返す。
        /// </summary>
        /// <returns></returns>
        public override MathObjectType GetMathObjectType()
        {
            return MathObjectType.Row;
        }

    }
}
