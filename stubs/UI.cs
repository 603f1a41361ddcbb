// A plain stand-in for Unity's UI and event system (not Unity itself): the widgets' values only,
// nothing is drawn.
using System.Linq;

namespace UnityEngine.UI
{
	public class Text : Behaviour {
		public string text = "";
		public int fontSize = 14;
		public Color color = Color.white;
	}

	public class Image : Behaviour {
		public Color color = Color.white;
		public Sprite sprite;
	}

	public class Slider : Behaviour {
		public float value;
	}

	public class Toggle : Behaviour {
		public bool isOn;
	}

	public class InputField : Behaviour {
		string value = "";
		public Text textComponent;

		// Also shown in its label, as Unity's InputField does.
		public string text {
			get { return value; }
			set {
				this.value = value;
				if (textComponent != null)
					textComponent.text = value;
			}
		}

		// Opens the field for typing: nothing to do without a keyboard.
		public void OnPointerClick (EventSystems.PointerEventData eventData) {
		}
	}
}

namespace UnityEngine.EventSystems
{
	public class EventSystem : Behaviour {
		public static EventSystem current { get { return Object.FindObjectsOfType<EventSystem> ().FirstOrDefault (); } }

		// Selects the object for keyboard input: nothing to do without a keyboard.
		public void SetSelectedGameObject (GameObject selected, BaseEventData pointer) {
		}
	}

	public class BaseEventData {
		public BaseEventData (EventSystem eventSystem) {
		}
	}

	public class PointerEventData : BaseEventData {
		public PointerEventData (EventSystem eventSystem) : base (eventSystem) {
		}
	}
}
