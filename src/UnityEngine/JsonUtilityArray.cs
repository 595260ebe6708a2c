/*
 * Reads and writes JSON arrays through JsonUtility by wrapping them in an object with a single
 * data field, because JsonUtility does not handle a top-level array.
 */
using System;

namespace UnityEngine
{
	public class JsonUtilityArray
	{
		[System.Serializable]
		private class Wrapper<T>
		{
			public T[] data;
		}

		/// <summary>
		/// Expects the wrapped form, such as {"data":[1,2]}, rather than a bare array.
		/// </summary>
		public static T[] FromJson<T>(string json) 
		{
			Wrapper<T> wrapper = JsonUtility.FromJson<Wrapper<T>>(json);
			return wrapper.data;
		}

		public static string ToJson<T>(T[] array) 
		{
			return JsonUtility.ToJson(new Wrapper<T> { data = array } );
		}

		public static string ToJson<T> (T[] array, bool prettyPrint) 
		{
			return JsonUtility.ToJson(new Wrapper<T> { data = array }, prettyPrint);
		}
	}
}
