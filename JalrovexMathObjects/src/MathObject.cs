/*
 * Defines the common base for every element of a drawn formula. Each element is also a list of
 * child elements, so a formula is built as a tree. Add and Insert set the child's Parent to the
 * owning object, and Remove and RemoveAt clear it. Subclasses report a width and height through
 * GetRectangle. They also split their height into an upper part above a shared horizontal axis and
 * a lower part below it, which lets a row line up its children on that axis. The protected font
 * helpers derive a 3/4 size for scripts and a 7/4 size for large symbols.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Collections;
using System.Xml.Serialization;
using Jalrovex.MathObjects.Utils;

namespace Jalrovex.MathObjects
{
    [Serializable]
    public abstract class MathObject : CollectionBase
    {
        
        /// <summary>
        /// Wraps the CollectionBase enumerator so that Current comes back typed as MathObject,
        /// which lets subclasses loop over their own children with a MathObject loop variable.
        /// </summary>
        public class MathObjectEnumerator:IEnumerator
        {
            /// <summary>
            /// Obtained once at construction; MoveNext and Reset, both the public and the interface
            /// forms, simply forward to it.
            /// </summary>
            private IEnumerator baseEnumerator;

            private IEnumerable temp;

            #region IEnumerator メンバ
            public MathObjectEnumerator(MathObject mappings)
            {
                this.temp = mappings;
                this.baseEnumerator = temp.GetEnumerator();
            }

            public MathObject Current
            {
                get
                {
                    // The cast throws InvalidCastException if the list holds an item that is not a
                    // MathObject.
                    return (MathObject)baseEnumerator.Current;
                }
            }

            object IEnumerator.Current
            {
                get
                {
                    return baseEnumerator.Current;
                }
            }

            public bool MoveNext()
            {
                return baseEnumerator.MoveNext();
            }

            bool IEnumerator.MoveNext()
            {
                return baseEnumerator.MoveNext();
            }

            public void Reset()
            {
                baseEnumerator.Reset();
            }

            void IEnumerator.Reset()
            {
                baseEnumerator.Reset();
            }
            #endregion
        }

        private MathObject parent;

        /// <summary>
        /// Unlike Add and Insert, the setter stores the value without assigning its Parent.
        /// </summary>
        public MathObject this[int index]
        {
            get
            {
                return ((MathObject)(List[index]));
            }
            set
            {
                List[index] = value;
            }
        }


        /// <summary>
        /// objectをコレクションの末尾に追加します
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public int Add(MathObject value)
        {
            // Parent is set before the value enters the list, so a null value throws
            // NullReferenceException here and nothing is added.
            value.Parent = this;
            return List.Add(value);
        }

        /// <summary>
        /// 引数で渡された配列をコレクションに追加します。
        /// </summary>
        /// <param name="value"></param>
        public void AddRange(MathObject[] value)
        {
            // Each item goes through Add in array order, so every one gets this object as Parent
            // and keeps its relative position.
            for (int i = 0; (i < value.Length); i = (i + 1))
            {
                this.Add(value[i]);
            }
        }

        public void AddRange(MathObjectList value)
        {
            for (int i = 0; (i < value.Count); i = (i + 1))
            {
                this.Add(value[i]);
            }
        }


        public bool Contains(MathObject value)
        {
            return List.Contains(value);
        }

        public void CopyTo(MathObject[] array, int index)
        {
            List.CopyTo(array, index);
        }

        public int IndexOf(MathObject value)
        {
            return List.IndexOf(value);
        }

        public void Insert(int index, MathObject value)
        {
            // As in Add, the Parent link is made before insertion.
            value.Parent = this;
            List.Insert(index, value);
        }

        /// <summary>
        /// This public method hides CollectionBase.GetEnumerator, so foreach over a variable typed
        /// as a MathObject subclass binds to it.
        /// </summary>
        public MathObjectEnumerator GetEnumerator()
        {
            return new MathObjectEnumerator(this);
        }

        public void Remove(MathObject value)
        {
            // Parent is cleared before the removal call.
            value.Parent = null;
            List.Remove(value);
        }

        public void RemoveAt(int index)
        {
            // The Parent is cleared here, and then Remove clears it again and removes the item by
            // value.
            this[index].Parent = null;
            this.Remove(this[index]);
        }
        
        /// <summary>
        /// 空白の幅を返す
        /// </summary>
        /// <param name="font"></param>
        /// <returns></returns>
        protected int GetSpaceWidth(Graphics g, Font font)
        {
            // Width is truncated to whole pixels; MathSymbolEx uses it as the gap between
            // operands.
            return (int)g.MeasureString(" ", font).Width;
        }

        /// <summary>
        /// 小サイズのサイズを返します。
        /// </summary>
        /// <param name="size"></param>
        /// <returns></returns>
        protected int GetSmallFontSize(float size)
        {
            // Three quarters of the input, truncated: 12 gives 9 and 10 gives 7 (7.5 truncated).
            // Subclasses also pass pixel heights through it, not only font sizes.
            return (int)(size * 3f / 4f);
        }
        
        /// <summary>
        /// フォントの小サイズのインスタンスを返します。
        /// </summary>
        /// <param name="font"></param>
        /// <returns></returns>
        protected Font CreateSmallFont(Font font)
        {

            return new Font(font.FontFamily, GetSmallFontSize(font.Size), font.Style);

        }


        /// <summary>
        /// フォントの大サイズのインスタンスを返します。
        /// </summary>
        /// <param name="orgFont"></param>
        /// <returns></returns>
        protected Font CreateBigFont(Font orgFont)
        {
            // The new font takes only the family and the 7/4 size, so the original style is not
            // carried over; callers must dispose it.
            return new Font(orgFont.FontFamily ,GetBigFontSize(orgFont));
        }

        protected int GetBigFontSize(Font font)
        {
            // 12 gives 21 and 10 gives 17 (17.5 truncated).
            return (int)(font.Size * 7F / 4F);
        }

        /// <summary>
        /// Excluded from XML serialization because the back reference from child to owner would
        /// form a cycle.
        /// </summary>
        [XmlIgnore]
        public MathObject Parent
        {
            get
            {
                return parent;
            }
            set
            {
                this.parent = value;
            }
        }

        /// <summary>
        /// MathObjectを初期化します。
        /// </summary>
        private void Init()
        {
            parent = null;
        }

        /// <summary>
        /// MathObjectのクラスインスタンスを初期化する。
        /// </summary>
        public MathObject()
            : base()
        {
            Init();
        }

        #region public
        /// <summary>
        /// インスタンスの矩形を返す。
        /// </summary>
        /// <param name="g"></param>
        /// <param name="font"></param>
        /// <returns></returns>
        public abstract Rectangle GetRectangle(Graphics g, Font font);

        /// <summary>
        /// インスタンスのアッパ値を返す。
        /// </summary>
        /// <param name="g"></param>
        /// <param name="font"></param>
        /// <returns></returns>
        public abstract int GetUpper(Graphics g, Font font);

        /// <summary>
        /// インスタンスのロアー値を返す。
        /// </summary>
        /// <param name="g"></param>
        /// <param name="font"></param>
        /// <returns></returns>
        public abstract int GetLower(Graphics g, Font font);

        /// <summary>
        /// 指定された位置にフォントを使用して、指定されたブラシで、インスタンスを描画する。
        /// </summary>
        /// <param name="g">描画先のGraphics。</param>
        /// <param name="p">描画の開始位置。</param>
        /// <param name="font">インスタンスのフォント。</param>
        /// <param name="brush">描画に使用するブラシ。</param>
        public abstract void Draw(Graphics g, Point p, Font font, Brush brush);

        /// <summary>
        /// 派生クラスのMathObjectTypeを返す。
        /// </summary>
        /// <returns></returns>
        public abstract MathObjectType GetMathObjectType();

        #endregion
    }
}
