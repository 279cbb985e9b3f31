/*
 * Builds jagged arrays of the array type given as T, with one length per level taken from counts.
 * Slots at levels beyond the given counts are left null.
 */
using System;

namespace java.util
{
	/// <summary>
	///  The class contains useful methods working with java objects. 
	/// </summary>
	public static class JTool
	{
		/// <summary>
		/// Create a multidimensional array.
		/// </summary>
		public static T MakeArray<T>(params Int32[] counts)
		{
			if (counts.Length == 0) {
				return default(T);
			}

			Type type = typeof(T);
			// Strips the trailing "[]" from the type name to get the element type, so
			// "System.Int32[][]" becomes "System.Int32[]".
			type = type.Assembly.GetType(type.FullName.Substring(0, type.FullName.Length - 2));
			return (T)(object)MakeArrayRecursive(type, counts, 0);
		}


		private static Array MakeArrayRecursive(Type type, Int32[] counts, Int32 index)
		{
			Array array = Array.CreateInstance(type, counts[index]);

			if (index + 1 >= counts.Length) {
				return array;
			}

			type = type.Assembly.GetType(type.FullName.Substring(0, type.FullName.Length - 2));
			if (type == null) {
				return array;
			}

			for (Int32 i = 0; i < array.Length; i++) {
				array.SetValue(MakeArrayRecursive(type, counts, index + 1), i);
			}

			return array;
		}
	}
}
