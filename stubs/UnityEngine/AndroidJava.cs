// Stand-in for Unity's bridge to Java (AndroidJavaObject, AndroidJavaClass) and for the player's
// UnitySendMessage. A Java class is found by its name among the stand-ins in stubs/Java, and its
// methods are called by name, as the JNI bridge does.
using System;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class AndroidJavaObject : IDisposable
	{
		protected object instance;
		protected Type type;

		protected AndroidJavaObject()
		{
		}

		internal AndroidJavaObject(object instance)
		{
			this.instance = instance;
			type = instance.GetType();
		}

		public void Call(string methodName, params object[] args)
		{
			Invoke(methodName, args);
		}

		public T Call<T>(string methodName, params object[] args)
		{
			return Wrap<T>(Invoke(methodName, args));
		}

		public T CallStatic<T>(string methodName, params object[] args)
		{
			return Wrap<T>(Invoke(methodName, args));
		}

		public void Dispose()
		{
		}

		private object Invoke(string methodName, object[] args)
		{
			var method = type.GetMethods().FirstOrDefault(m => m.Name == methodName && Matches(m.GetParameters(), args));
			if (method == null)
				throw new MissingMethodException(type.FullName, methodName);
			return method.Invoke(method.IsStatic ? null : instance, args);
		}

		private static bool Matches(ParameterInfo[] parameters, object[] args)
		{
			if (parameters.Length != args.Length)
				return false;
			for (int i = 0; i < args.Length; i++)
			{
				if (args[i] != null && !parameters[i].ParameterType.IsInstanceOfType(args[i]))
					return false;
			}
			return true;
		}

		private static T Wrap<T>(object result)
		{
			if (typeof(T) == typeof(AndroidJavaObject))
				return (T)(object)(result == null ? null : new AndroidJavaObject(result));
			return (T)result;
		}
	}

	public class AndroidJavaClass : AndroidJavaObject
	{
		public AndroidJavaClass(string className)
		{
			type = typeof(AndroidJavaClass).Assembly.GetType(className);
			if (type == null)
				throw new TypeLoadException("Java class not found: " + className);
		}
	}
}

namespace com.unity3d.player
{
	public static class UnityPlayer
	{
		/// <summary>
		/// Delivers a message from Java to the named object's method, with one string argument.
		/// </summary>
		public static void UnitySendMessage(string objectName, string methodName, string message)
		{
			var target = UnityEngine.MonoBehaviour.Find(objectName);
			if (target == null)
			{
				UnityEngine.Debug.LogError("UnitySendMessage: no object named " + objectName);
				return;
			}
			target.SendMessage(methodName, message);
		}
	}
}
