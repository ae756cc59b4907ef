// A plain stand-in for the Unity engine, which is the game's host and is not on these machines. It
// holds only the members that the game's scripts, the example and the tests call.
using System;
using System.Collections.Generic;

namespace UnityEngine {

	/// <summary>
	/// Base class of the game's scripts.
	/// </summary>
	public class MonoBehaviour {
	}

	/// <summary>
	/// Marks a private field that the scene fills in.
	/// </summary>
	[AttributeUsage (AttributeTargets.Field)]
	public class SerializeField : Attribute {
	}

	/// <summary>
	/// An object in the scene that can be switched on and off.
	/// </summary>
	public class GameObject {

		/// <summary>
		/// Whether the object is switched on.
		/// </summary>
		public bool activeSelf { get; private set; } = true;

		/// <summary>
		/// Switches the object on or off.
		/// </summary>
		public void SetActive (bool value) {

			activeSelf = value;
		}
	}

	/// <summary>
	/// Values that the game saves between levels.
	/// </summary>
	public static class PlayerPrefs {

		private static readonly Dictionary<string, float> m_Floats = new Dictionary<string, float> ();

		/// <summary>
		/// Saves a float under the key.
		/// </summary>
		public static void SetFloat (string key, float value) {

			m_Floats[key] = value;
		}

		/// <summary>
		/// Reads the float saved under the key, or 0 when none is saved.
		/// </summary>
		public static float GetFloat (string key) {

			return m_Floats.TryGetValue (key, out float value) ? value : 0.0f;
		}
	}

	/// <summary>
	/// Maths helpers.
	/// </summary>
	public static class Mathf {

		/// <summary>
		/// The absolute value.
		/// </summary>
		public static float Abs (float f) {

			return Math.Abs (f);
		}
	}

	/// <summary>
	/// The running player.
	/// </summary>
	public static class Application {

		/// <summary>
		/// Opens the address; here it is written on a line of standard output.
		/// </summary>
		public static void OpenURL (string url) {

			Console.WriteLine (url);
		}
	}
}

namespace UnityEngine.UI {

	/// <summary>
	/// A label.
	/// </summary>
	public class Text {

		/// <summary>
		/// The text shown.
		/// </summary>
		public string text { get; set; } = "";
	}

	/// <summary>
	/// A bar whose value is kept within 0 and maxValue.
	/// </summary>
	public class Slider {

		private float m_Value;

		/// <summary>
		/// The value of a full bar.
		/// </summary>
		public float maxValue { get; set; } = 1.0f;

		/// <summary>
		/// The value shown, clamped into 0 to maxValue.
		/// </summary>
		public float value {

			get { return m_Value; }
			set { m_Value = Math.Clamp (value, 0.0f, maxValue); }
		}
	}
}
