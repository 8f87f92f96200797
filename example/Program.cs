using System;
using UnityEngine;

// The program's start, doing Unity's part: it draws the instructions, then runs the weapon a frame
// at 60 fps for each line of input, which names the button held in that frame.
public static class Program
{
	public static void Main()
	{
		new In_Game_Instruction_Script().OnGUI();

		// A gun emitter above the ground, aimed down at it
		var gun = new GameObject { transform = { position = new Vector3(0, 10, 0), forward = new Vector3(0, -1, 1) } };
		var weapon = new Helicopter_Weapon_Script { gun_Emitter_Object = gun, weapon_Fire_Delay = 0.1f, bullet_Impact_Prefab = new GameObject() };

		Time.deltaTime = 1 / 60f;
		string line;
		for( int frame = 1; ( line = Console.ReadLine() ) != null; frame++ )
		{
			Input.held = line;
			weapon.Update();
			if( gun.particleEmitter.emit )
				Console.WriteLine("fired on frame " + frame);
		}
	}
}
