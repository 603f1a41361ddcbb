// Plain stand-ins for the Android device and the games service (neither is rebuilt): each call
// prints what it does.
using System;
using System.Linq;

namespace UnityEngine
{
	public delegate void AndroidJavaRunnable ();

	public class AndroidJavaObject {
		readonly string className;

		public AndroidJavaObject (string className, params object[] args) : this (className) {
			Print ("new", args);
		}

		internal AndroidJavaObject (string className) {
			this.className = className;
		}

		public void Call (string methodName, params object[] args) {
			Print (methodName, args);
		}

		public T Call<T> (string methodName, params object[] args) {
			Print (methodName, args);
			return Result<T> (methodName);
		}

		public T CallStatic<T> (string methodName, params object[] args) {
			Print (methodName, args);
			return Result<T> (methodName);
		}

		public T GetStatic<T> (string fieldName) {
			Print (fieldName, null);
			return Result<T> (fieldName);
		}

		public override string ToString () {
			return className;
		}

		// A returned object is named after what returned it; a runnable argument is run, as the UI thread would.
		T Result<T> (string member) {
			if (typeof(T) == typeof(AndroidJavaObject))
				return (T)(object)new AndroidJavaObject (className + "." + member);
			if (typeof(T) == typeof(string))
				return (T)(object)(className + "." + member);
			return default(T);
		}

		void Print (string member, object[] args) {
			Console.WriteLine ("Android: " + className + "." + member + (args == null ? "" : "(" + string.Join (", ", args.Select (a => a is AndroidJavaRunnable ? "runnable" : a)) + ")"));
			foreach (AndroidJavaRunnable runnable in (args ?? new object[0]).OfType<AndroidJavaRunnable> ())
				runnable ();
		}
	}

	public class AndroidJavaClass : AndroidJavaObject {
		public AndroidJavaClass (string className) : base (className) {
		}
	}

	// Nobody is signed in to the games service, so each report answers false.
	public static class Social {
		public static void ReportProgress (string achievementID, double progress, Action<bool> callback) {
			Console.WriteLine ("Social.ReportProgress " + achievementID + " " + progress);
			callback (false);
		}

		public static void ReportScore (long score, string board, Action<bool> callback) {
			Console.WriteLine ("Social.ReportScore " + score + " " + board);
			callback (false);
		}
	}
}
