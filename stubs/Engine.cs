// A plain stand-in for what the Unity engine does as the host (not Unity itself): scenes by build
// index, frames, the lifecycle messages found by name, coroutines and repeated invokes.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine {
		internal class Routine { public MonoBehaviour owner; public IEnumerator steps; public string method; public float resumeAt; public int afterFrame; }
		internal class Repeat { public MonoBehaviour owner; public string method; public float next, rate; }

		internal static List<GameObject> objects = new List<GameObject> ();
		internal static List<Component> added = new List<Component> ();
		internal static List<Routine> routines = new List<Routine> ();
		internal static List<Repeat> invokes = new List<Repeat> ();
		internal static HashSet<KeyCode> keysDown = new HashSet<KeyCode> ();
		static readonly Dictionary<int, Action> builders = new Dictionary<int, Action> ();
		static readonly HashSet<KeyCode> keysPressed = new HashSet<KeyCode> ();
		static readonly List<AsyncOperation> loading = new List<AsyncOperation> ();
		static int pendingScene = -1, frameCount;
		static bool building;

		// The host's scene builders: 0 the main menu, 1 the game.
		public static void RegisterScene (int buildIndex, Action builder) {
			builders [buildIndex] = builder;
		}

		public static IEnumerable<GameObject> RootObjects { get { return objects.Where (o => o.transform.parent == null); } }

		// Destroys the objects of the scene before (static fields live on), builds the new one,
		// then calls Awake on each active script in the order added.
		public static void LoadScene (int buildIndex) {
			objects.Clear ();
			added.Clear ();
			routines.Clear ();
			invokes.Clear ();
			loading.Clear ();
			building = true;
			builders [buildIndex] ();
			building = false;
			AwakeUnder (null);
		}

		internal static void RequestScene (int buildIndex) {
			pendingScene = buildIndex;
		}

		internal static AsyncOperation RequestSceneAsync (int buildIndex) {
			var operation = new AsyncOperation { sceneBuildIndex = buildIndex };
			loading.Add (operation);
			return operation;
		}

		// A key pressed in the next frame.
		public static void PressKey (KeyCode key) {
			keysPressed.Add (key);
		}

		public static void Frame (float step) {
			Time.deltaTime = step * Time.timeScale;
			Time.time += Time.deltaTime;
			frameCount++;
			foreach (MonoBehaviour script in Scripts ().Where (s => s.awoken && !s.started && s.enabled && s.gameObject.activeInHierarchy).ToList ()) {
				script.started = true;
				Message (script, "Start", null);
			}
			keysDown.UnionWith (keysPressed);
			keysPressed.Clear ();
			foreach (MonoBehaviour script in Scripts ().Where (s => s.started).ToList ())
				if (script.enabled && script.gameObject.activeInHierarchy)
					Message (script, "Update", null);
			keysDown.Clear ();
			foreach (Routine routine in routines.ToList ())
				if (!routine.owner.gameObject.activeInHierarchy)
					routines.Remove (routine);
				else if (frameCount > routine.afterFrame && Time.time >= routine.resumeAt)
					Step (routine);
			foreach (Repeat repeat in invokes.ToList ())
				while (invokes.Contains (repeat) && Time.time >= repeat.next) {
					repeat.next += repeat.rate;
					Message (repeat.owner, repeat.method, null);
				}
			foreach (AsyncOperation operation in loading.ToList ()) {
				if (operation.progress < 0.9f)
					operation.progress = Math.Min (0.9f, operation.progress + 0.1f);
				else {
					LoadScene (operation.sceneBuildIndex);
					operation.isDone = true;
					return;
				}
			}
			if (pendingScene >= 0) {
				int scene = pendingScene;
				pendingScene = -1;
				LoadScene (scene);
			}
		}

		static IEnumerable<MonoBehaviour> Scripts () {
			return added.OfType<MonoBehaviour> ();
		}

		internal static void Added (Component component) {
			added.Add (component);
			if (component is MonoBehaviour && component.gameObject.activeInHierarchy)
				AwakeUnder (component.gameObject);
		}

		// Awake for each script not yet awake on root (or anywhere, for null) and its active children.
		internal static void AwakeUnder (GameObject root) {
			if (building)
				return;
			foreach (MonoBehaviour script in Scripts ().ToList ())
				if (!script.awoken && script.gameObject.activeInHierarchy && (root == null || script.GetComponentsInParent<Transform> ().Contains (root.transform))) {
					script.awoken = true;
					Message (script, "Awake", null);
				}
		}

		// Finds the method by name, private or public, with the value or with no parameter.
		internal static void Message (MonoBehaviour script, string methodName, object value) {
			MethodInfo[] methods = script.GetType ().GetMethods (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Where (m => m.Name == methodName).ToArray ();
			MethodInfo method = methods.FirstOrDefault (m => m.GetParameters ().Length == 1 && value != null) ?? methods.FirstOrDefault (m => m.GetParameters ().Length == 0);
			if (method == null)
				return;
			try {
				var routine = method.Invoke (script, method.GetParameters ().Length == 1 ? new[] { value } : null) as IEnumerator;
				if (routine != null)
					script.StartCoroutine (routine);
			} catch (TargetInvocationException e) {
				Console.WriteLine ("Exception: " + e.InnerException);
			}
		}

		internal static Coroutine StartCoroutine (MonoBehaviour owner, IEnumerator steps, string method = null) {
			var routine = new Routine { owner = owner, steps = steps, method = method };
			routines.Add (routine);
			Step (routine);
			return new Coroutine ();
		}

		// Runs the coroutine to its next yield: null waits a frame, WaitForSeconds scaled time.
		static void Step (Routine routine) {
			try {
				if (!routine.steps.MoveNext ()) {
					routines.Remove (routine);
					return;
				}
			} catch (Exception e) {
				Console.WriteLine ("Exception: " + e);
				routines.Remove (routine);
				return;
			}
			var wait = routine.steps.Current as WaitForSeconds;
			routine.resumeAt = wait == null ? Time.time : Time.time + wait.seconds;
			routine.afterFrame = frameCount;
		}
	}
}

namespace UnityEngine.SceneManagement
{
	public static class SceneManager {
		// Takes effect at the end of the current frame.
		public static void LoadScene (int sceneBuildIndex) {
			Engine.RequestScene (sceneBuildIndex);
		}

		// Progress rises over the next frames to 0.9, then the scene loads and isDone is set.
		public static AsyncOperation LoadSceneAsync (int sceneBuildIndex) {
			return Engine.RequestSceneAsync (sceneBuildIndex);
		}
	}
}
