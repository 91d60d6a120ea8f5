// Stands in for the Unity engine on an Android device: each call into Java is printed.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public enum RuntimePlatform
	{
		Android
	}

	public static class Application
	{
		public static RuntimePlatform platform = RuntimePlatform.Android;
	}

	public delegate void AndroidJavaRunnable();

	public class Object
	{
		public static List<object> scene = new List<object>();

		public static Object FindObjectOfType(Type type)
		{
			return (Object)scene.Find(type.IsInstanceOfType);
		}

		public static void Destroy(Object obj)
		{
			scene.Remove(obj);
		}

		public static implicit operator bool(Object obj)
		{
			// Only null gives false here; Unity also treats destroyed objects as false.
			return obj != null;
		}
	}

	public class MonoBehaviour : Object
	{
		public Object gameObject
		{
			get
			{
				return this;
			}
		}
	}

	public class AndroidJavaObject
	{
		private string name;

		public AndroidJavaObject(string name)
		{
			this.name = name;
		}

		public void Call(string method, params object[] args)
		{
			Console.WriteLine(name + "." + method + "(" + string.Join(", ", args) + ")");
			// Runs it at once on the calling thread; Android runs it on the UI thread.
			if (method == "runOnUiThread")
			{
				((AndroidJavaRunnable)args[0])();
			}
		}

		public void CallStatic(string method, params object[] args)
		{
			Call(method, args);
		}

		public T CallStatic<T>(string method, params object[] args)
		{
			Call(method, args);
			return (T)(object)new AndroidJavaObject(method + "()");
		}

		public T GetStatic<T>(string field)
		{
			return (T)(object)new AndroidJavaObject(field);
		}

		public override string ToString()
		{
			return name;
		}
	}

	public class AndroidJavaClass : AndroidJavaObject
	{
		public AndroidJavaClass(string className) : base(className)
		{
		}
	}
}
