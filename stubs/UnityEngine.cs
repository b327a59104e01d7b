// Plain stand-ins for the parts of Unity and Control Freak 2 that WeaponTest uses.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public enum KeyCode
	{
		R,
		Alpha1
	}

	public enum QueueMode
	{
		PlayNow
	}

	public class WaitForSeconds
	{
		public float end;

		public WaitForSeconds(float seconds)
		{
			this.end = MonoBehaviour.time + seconds;
		}
	}

	public class Animation
	{
		public void Play(string clip)
		{
			Console.WriteLine(MonoBehaviour.time + " " + clip);
		}

		/// <summary>
		/// Ignores fadeLength and mode and plays at once, unlike Unity, which crossfades into the
		/// clip over fadeLength seconds.
		/// </summary>
		public void CrossFadeQueued(string clip, float fadeLength, QueueMode mode)
		{
			Play(clip);
		}
	}

	public class GameObject
	{
		private Animation animation = new Animation();

		public T GetComponent<T>()
		{
			return (T)(object)animation;
		}
	}

	public class MonoBehaviour
	{
		public static float time;
		private List<IEnumerator> routines = new List<IEnumerator>();

		public void StartCoroutine(IEnumerator routine)
		{
			if (routine.MoveNext())
			{
				routines.Add(routine);
			}
		}

		public void ResumeRoutines()
		{
			foreach (IEnumerator routine in routines.ToArray())
			{
				// Only WaitForSeconds yields work in this stub; Unity also accepts yield null,
				// resuming the next frame.
				if (((WaitForSeconds)routine.Current).end <= time && !routine.MoveNext())
				{
					routines.Remove(routine);
				}
			}
		}
	}
}

namespace ControlFreak2
{
	public static class CF2Input
	{
		public static string[] pressed;

		public static bool GetButtonDown(string buttonName)
		{
			return Array.IndexOf(pressed, buttonName) >= 0;
		}

		public static bool GetKeyDown(UnityEngine.KeyCode key)
		{
			return GetButtonDown(key.ToString());
		}
	}
}
