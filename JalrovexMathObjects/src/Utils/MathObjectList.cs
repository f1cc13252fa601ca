/*
 * Keeps an ordered list of MathObject items on top of CollectionBase, with typed members that pass
 * each call to its inner List and cast results back to MathObject. The nested enumerator wraps the
 * base enumerator so that foreach yields MathObject directly.
 */
using System;
using System.Collections;

namespace Jalrovex.MathObjects.Utils
{
	[Serializable]
	public class MathObjectList : System.Collections.CollectionBase
	{
        
		public MathObjectList() 
		{
		}
        
		/// <summary>
		/// Copies only the item references, so both lists share the same objects; a null argument
		/// throws when AddRange reads its Count.
		/// </summary>
		public MathObjectList(MathObjectList value) 
		{
			this.AddRange(value);
		}
        
		public MathObjectList(MathObject[] value) 
		{
			this.AddRange(value);
		}
        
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
		/// Returns the index of the new item; CollectionBase rejects a null item with
		/// ArgumentNullException.
		/// </summary>
		public int Add(MathObject value) 
		{
			return List.Add(value);
		}
        
		public void AddRange(MathObject[] value) 
		{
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
			List.Insert(index, value);
		}
        
		/// <summary>
		/// Hides the base GetEnumerator so foreach gets typed items; adding or removing items
		/// during enumeration makes the base enumerator throw.
		/// </summary>
		new public MathObjectEnumerator GetEnumerator() 
		{
			return new MathObjectEnumerator(this);
		}

		public void Remove(MathObject value) 
		{
			List.Remove(value);
		}
        
		public class MathObjectEnumerator : object, IEnumerator 
		{
			
			/// <summary>
			/// Both MoveNext members and both Reset members forward to this one base enumerator, so
			/// they share its position.
			/// </summary>
			private IEnumerator baseEnumerator;
			
			private IEnumerable temp;
			
			public MathObjectEnumerator(MathObjectList mappings) 
			{
				this.temp = ((IEnumerable)(mappings));
				this.baseEnumerator = temp.GetEnumerator();
			}

			public MathObject Current 
			{
				get 
				{
					return ((MathObject)(baseEnumerator.Current));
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
		}
	}
}
