// Stand-in for the UnityScript runtime (UnityScript.Lang) that the showroom car's script was compiled
// against: UnityScript's growable Array and its enumeration.
using System.Collections;
using System.Collections.Generic;

namespace UnityScript.Lang
{
	/// <summary>A list of objects that grows when written at index length.</summary>
	public class Array : IEnumerable
	{
		readonly List<object> items = new List<object>();

		public int length
		{
			get { return items.Count; }
		}

		public object this[int index]
		{
			get { return items[index]; }
			set
			{
				if (index == items.Count) items.Add(value);
				else items[index] = value;
			}
		}

		public static explicit operator Array(System.Array source)
		{
			var a = new Array();
			foreach (object o in source) a.items.Add(o);
			return a;
		}

		public IEnumerator GetEnumerator()
		{
			return items.GetEnumerator();
		}
	}

	public static class UnityRuntimeServices
	{
		public static IEnumerator GetEnumerator(object collection)
		{
			return ((IEnumerable)collection).GetEnumerator();
		}

		/// <summary>Writes a changed element back; the elements here are references, so there is nothing to write.</summary>
		public static void Update(IEnumerator enumerator, object newValue)
		{
		}
	}
}
