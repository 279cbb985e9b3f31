/*
 * Provides a vector whose elements are stored as objects in a List<object> and cast to T as they
 * are read. Most methods delegate to that list, so a bad index throws as List does. Converting to
 * the untyped Vector shares the list rather than copying it. Equality, through Equals and through
 * the operators, holds only when two vectors share the same list instance.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace java.util
{
    public class Vector<T> : IEnumerable, IVector
    {
        public static implicit operator Vector(Vector<T> list)
        {
            // The new Vector wraps the same list, so changes made through either one are seen by
            // both. Items added through the untyped Vector that are not T make later casts to T
            // throw.
            return new Vector { list_ = list.list_ };
        }

        public static bool operator !=(Vector<T> a, Vector b)
        {
            return !(a == b);
        }

        public static bool operator ==(Vector<T> a, Vector b)
        {
            if ((object)a != null && (object)b != null)
            {
                // Compares list references, not contents, matching Equals.
                return a.list_ == b.list_;
            }

            return (object)a == (object)b;
        }

        public override bool Equals(object obj)
        {
            if (obj is IVector)
            {
                return list_ == ((IVector)obj).List;
            }

            return base.Equals(obj);
        }

        public override int GetHashCode()
        {
            // Vectors that share their list are equal, so they hash alike.
            return list_.GetHashCode();
        }

        /// <summary>
        /// Also exposed through List, so any holder of that list can change this vector directly.
        /// </summary>
        protected List<object> list_;

        public List<object> List
        {
            get { return list_; }
        }

        public Vector()
        {
            list_ = new List<object>();
        }

        public Vector(int initialCapacity)
        {
            list_ = new List<object>(initialCapacity);
        }

        public Vector(int initialCapacity, int capacityIncrement)
        {
            list_ = new List<object>(initialCapacity);
        }

        public void AddElement(T obj)
        {
            list_.Add(obj);
        }

        public void Add(T obj)
        {
            AddElement(obj);
        }

        public void Add(Int32 index, T obj)
        {
            InsertElementAt(obj, index);
        }

        public Int32 Capacity()
        {
            return list_.Capacity;
        }

        public Boolean Contains(T elem)
        {
            return list_.Contains(elem);
        }

        public void CopyInto(T[] anArray)
        {
            if (anArray == null)
            {
                return;
            }

            // Copies min(array length, Size()) elements. An array of 2 with 5 elements receives
            // the first 2, and any extra array slots keep their values.
            Int32 length = anArray.Length < list_.Count ? anArray.Length : list_.Count;

            for (Int32 i = 0; i < length; i++)
            {
                anArray[i] = (T)list_[i];
            }
        }

        public T Get(Int32 index)
        {
            return ElementAt(index);
        }

        public T ElementAt(Int32 index)
        {
            return (T)list_[index];
        }

        public void EnsureCapacity(Int32 minCapacity)
        {
            // Capacity only grows here; a smaller request leaves it unchanged.
            if (minCapacity > list_.Capacity)
            {
                list_.Capacity = minCapacity;
            }
        }

        /// <summary>
        /// Throws ArgumentOutOfRangeException on an empty vector, as LastElement does with index
        /// -1.
        /// </summary>
        public T FirstElement()
        {
            return (T)list_[0];
        }

        public Int32 IndexOf(T elem)
        {
            return list_.IndexOf(elem);
        }

        public Int32 IndexOf(T elem, Int32 index)
        {
            // Searches forward from index; the LastIndexOf overload searches backward from index.
            return list_.IndexOf(elem, index);
        }

        public void InsertElementAt(T obj, Int32 index)
        {
            list_.Insert(index, obj);
        }

        public Boolean IsEmpty()
        {
            return list_.Count == 0;
        }

        public T LastElement()
        {
            return (T)list_[list_.Count - 1];
        }

        public Int32 LastIndexOf(T elem)
        {
            return list_.LastIndexOf(elem);
        }

        public Int32 LastIndexOf(T elem, Int32 index)
        {
            return list_.LastIndexOf(elem, index);
        }

        public void RemoveAllElements()
        {
            list_.Clear();
        }

        public void Clear()
        {
			RemoveAllElements();
        }

        public Boolean Remove(T obj)
        {
			return RemoveElement(obj);
        }

        public Boolean RemoveElement(T obj)
        {
            // Only the first occurrence, found by Equals, is removed.
            Int32 index = list_.IndexOf(obj);

            if (index == -1)
            {
                return false;
            }

            list_.RemoveAt(index);

            return true;
        }

        public void Remove(Int32 index)
        {
            RemoveElementAt(index);
        }

        public void RemoveElementAt(Int32 index)
        {
            list_.RemoveAt(index);
        }

        public void Set(T obj, Int32 index)
        {
            SetElementAt(obj, index);
        }

        public void SetElementAt(T obj, Int32 index)
        {
            list_[index] = obj;
        }

        public void SetSize(Int32 newSize)
        {
            // Pads with default(T) or drops elements from the end. With 3 elements, SetSize(5)
            // appends two defaults and SetSize(1) removes the last two.
            while (list_.Count < newSize)
            {
                list_.Add(default(T));
            }

            while (list_.Count > newSize)
            {
                list_.RemoveAt(list_.Count - 1);
            }
        }

        public Int32 Size()
        {
            return list_.Count;
        }

        public override string ToString()
        {
            // Gives output such as "[1, 2, 3]"; a null element appears as an empty entry.
            return "[" + string.Join(", ", list_) + "]";
        }

		public void TrimToSize()
        {
            // Makes the capacity equal the count, releasing unused slots.
            list_.Capacity = list_.Count;
        }
        
		public T[] ToArray()
        {
            T[] result = new T[list_.Count];
            for (int i = 0; i < list_.Count; i++)
            {
                result[i] = (T)list_[i];
            }
            return result;
        }
        
		public IEnumerator GetEnumerator()
        {
            // Runs lazily as the caller iterates and casts each element to T. Changing the list
            // during the loop makes the List enumerator throw.
            foreach (T elem in list_) {
                yield return elem;
            }
        }
    }
}
