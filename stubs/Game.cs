// The start: plays the engine's part for WeaponTest, one line of standard input a frame.
using System;
using System.Linq;
using UnityEngine;

public static class Game
{
	public static void Main()
	{
		WeaponTest weapon = new WeaponTest();
		weapon.animationGO = new GameObject();
		weapon.Start();
		string line;
		while ((line = Console.ReadLine()) != null)
		{
			string[] parts = line.Split(' ');
			MonoBehaviour.time = float.Parse(parts[0]);
			ControlFreak2.CF2Input.pressed = parts.Skip(1).ToArray();
			weapon.ResumeRoutines();
			weapon.Update();
		}
	}
}
