// The start: does Unity's part, loading a scene of the scripts named in args and calling each one's Start.
using System;
using System.Collections.Generic;
using System.Reflection;

public class Program
{
	private static void Main(string[] args)
	{
		List<object> scripts = new List<object>();
		foreach (string name in args)
		{
			scripts.Add(Activator.CreateInstance(Type.GetType(name)));
		}
		// Filled before any Start runs so each can find the others; a copy, so Destroy cannot
		// break this loop.
		UnityEngine.Object.scene = new List<object>(scripts);
		foreach (object script in scripts)
		{
			script.GetType().GetMethod("Start", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(script, null);
		}
	}
}
