// Stand-in for the TNet networking library: not connected, so objects are created at once.
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;

namespace TNet
{
	public class RCC : Attribute
	{
		public int id;
		public RCC (int rccID) { id = rccID; }
	}

	static public class TNManager
	{
		/// <summary>
		/// Calls the static function marked [RCC(rccID)] with go followed by objs.
		/// </summary>

		static public void CreateEx (int rccID, bool persistent, GameObject go, params object[] objs)
		{
			typeof(TNManager).Assembly.GetTypes()
				.SelectMany(t => t.GetMethods(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
				.First(m => m.GetCustomAttribute<RCC>()?.id == rccID)
				.Invoke(null, objs.Prepend(go).ToArray());
		}
	}
}
