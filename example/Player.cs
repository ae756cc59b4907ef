using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Does the Unity player's part for the result panel: makes the views that its scene holds, saves
/// the totals as the game does, sends the engine's messages and prints the panel.
/// </summary>
public static class Player {

	private const BindingFlags Members = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
	private static readonly string[] m_Totals = { "Money", "Rating", "Fuel" };

	/// <summary>
	/// Saves the totals given after the eight SetResult values, makes the panel, enables it and sets
	/// the result.
	/// </summary>
	public static ResultScreen Show (params float[] values) {

		for (int i = 8; i < values.Length; i++) {

			PlayerPrefs.SetFloat (m_Totals[i - 8], values[i]);
		}

		ResultScreen panel = new ResultScreen ();
		foreach (FieldInfo field in SerializedFields ()) {

			field.SetValue (panel, field.FieldType == typeof (GameObject[])
				? new[] { Hidden (), Hidden (), Hidden () }
				: field.FieldType == typeof (GameObject) ? Hidden () : Activator.CreateInstance (field.FieldType));
		}

		Send (panel, "OnEnable");
		panel.SetResult (values[0], values[1], values[2], values[3], values[4], values[5], values[6], (int) values[7]);
		return panel;
	}

	/// <summary>
	/// Sends an engine message, such as OnDisable, to the panel.
	/// </summary>
	public static void Send (ResultScreen panel, string message) {

		typeof (ResultScreen).GetMethod (message, Members).Invoke (panel, null);
	}

	/// <summary>
	/// The panel as one "name: value" line for each serialized field.
	/// </summary>
	public static string Print (ResultScreen panel) {

		return string.Join (Environment.NewLine, SerializedFields ().Select (field => field.Name + ": " + Print (field.GetValue (panel))));
	}

	private static string Print (object view) {

		switch (view) {
		case Text label:
			return label.text;
		case GameObject obj:
			return obj.activeSelf ? "on" : "off";
		case GameObject[] objs:
			return string.Join (" ", objs.Select (Print));
		default:
			return ((Slider) view).value.ToString ();
		}
	}

	// The rows and stars are saved switched off in the panel's scene.
	private static GameObject Hidden () {

		GameObject obj = new GameObject ();
		obj.SetActive (false);
		return obj;
	}

	private static IEnumerable<FieldInfo> SerializedFields () {

		return typeof (ResultScreen).GetFields (Members).Where (field => field.IsDefined (typeof (SerializeField))).OrderBy (field => field.MetadataToken);
	}

	private static void Main (string[] args) {

		ResultScreen panel = Show (Array.ConvertAll (args, float.Parse));
		Console.WriteLine (Print (panel));
		Send (panel, "OnDisable");
		Console.WriteLine (Print (panel));
		panel.OnRateUsClick ();
	}
}
