// A stand-in for Unity's UnityScript.Lang library: the Array and parseInt that the scripts in src/ call.
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityScript.Lang
{
	public class Array
	{
		readonly List<object> items;

		public Array(IEnumerable values)
		{
			items = values.Cast<object>().ToList();
		}

		public object this[int index]
		{
			get => items[index];
			set => items[index] = value;
		}

		public int length => items.Count;
	}

	public static class UnityBuiltins
	{
		public static int parseInt(float value) => (int)value;
		public static int parseInt(string value) => int.Parse(value);
	}
}
