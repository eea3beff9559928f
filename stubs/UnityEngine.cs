// Stand-in for the Unity engine, and a small replacement for the iTween plug-in (RotateTo sets
// each named axis to its angle after "time" seconds, with no easing). Only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Threading.Tasks;

namespace UnityEngine
{
	public class MonoBehaviour
	{
		public GameObject gameObject = new();

		public async void Invoke(string methodName, float time)
		{
			await Task.Delay((int)(time * 1000));
			SendMessage(methodName);
		}

		public async void StartCoroutine(IEnumerator routine)
		{
			while (routine.MoveNext())
				if (routine.Current is WaitForSeconds wait)
					await Task.Delay((int)(wait.seconds * 1000));
		}

		/// <summary>
		/// Unlike Unity, which also finds public methods and only logs when none matches, this stub
		/// finds only non-public instance methods and throws when none exists.
		/// </summary>
		public void SendMessage(string methodName, params object[] args) =>
			GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, args);
	}

	public class GameObject
	{
		public string tag;
		/// <summary>
		/// Here this is just the last SetActive value; Unity also requires active parents.
		/// </summary>
		public bool activeInHierarchy = true;
		public Transform transform;

		public GameObject() => transform = new Transform { gameObject = this };

		public void SetActive(bool value) => activeInHierarchy = value;

		public static implicit operator bool(GameObject obj) => obj is not null;
	}

	public class Transform : List<Transform>
	{
		public Quaternion rotation;
		public GameObject gameObject;
	}

	public struct Quaternion { public float x, y, z; }

	public class Collision { public GameObject gameObject; }

	public class WaitForSeconds(float seconds) { public float seconds = seconds; }

	public static class Debug { public static void Log(object message) => Console.WriteLine(message); }

	public static class Application { public static void OpenURL(string url) => Console.WriteLine("OpenURL " + url); }

	public static class PlayerPrefs
	{
		static Dictionary<string, int> values = new();

		public static void SetInt(string key, int value) => values[key] = value;

		public static int GetInt(string key) => values.GetValueOrDefault(key);
	}
}

namespace UnityEngine.UI
{
	public class Text { public string text; }
}

public class iTween
{
	public static Hashtable Hash(params object[] args)
	{
		var hash = new Hashtable();
		for (int i = 0; i < args.Length; i += 2)
			hash[args[i]] = args[i + 1];
		return hash;
	}

	public static async void RotateTo(UnityEngine.GameObject target, Hashtable args)
	{
		await Task.Delay((int)((float)args["time"] * 1000));
		var rotation = target.transform.rotation;
		if (args["x"] is float x) rotation.x = x;
		if (args["y"] is float y) rotation.y = y;
		if (args["z"] is float z) rotation.z = z;
		target.transform.rotation = rotation;
	}
}
