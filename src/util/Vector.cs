/*
 * Untyped Vector whose elements are plain objects; it is the target of the implicit conversion
 * from Vector<T>.
 */
using System;
using System.Collections.Generic;

namespace java.util
{
    public class Vector : Vector<object>
    {
        public Vector()
            : base()
        {
        }

        public Vector(Int32 initialCapacity)
            : base(initialCapacity)
        {
        }

        public Vector(Int32 initialCapacity, Int32 capacityIncrement)
            : base(initialCapacity, capacityIncrement)
        {
        }

        public override bool Equals(object obj)
        {
            // Equal to any IVector that exposes the same List instance, not merely equal contents.
            if (obj is IVector)
            {
                return list_ == ((IVector)obj).List;
            }

            return base.Equals(obj);
        }
    }
}
