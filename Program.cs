/*
 * Builds a fixed scene and steps it for twelve one-second frames, printing each object's tag, or
 * its first script when it has no tag, with its position, rotation and scale. Layout replaces
 * Scene.objects entirely, so calling it again resets the scene.
 */
using System;
using UnityEngine;

// The engine's part: lays out the scene and runs one-second frames.
static class Program
{
	public static void Layout () {
		// The two template objects sit only in the spawner's array, not in Scene.objects, so
		// Scene.Frame never ticks them.
		var spawner = new aracolusturma { araclar = [new GameObject (new arachareket ()), new GameObject (new arachareket ())] };
		Scene.objects = [new GameObject { tag = "car" }, new GameObject { tag = "Finish" }, new GameObject (new menuyolscript ()),
			new GameObject (new menuyolscript ()), new GameObject (new menuyolscript ()), new GameObject (spawner)];
	}

	static void Main () {
		Layout ();
		for (int frame = 0; frame < 12; frame++) {
			Scene.Frame (1);
			Console.WriteLine ($"{frame} s: position, turn, scale");
			foreach (var o in Scene.objects)
				Console.WriteLine ($"\t{(object) o.tag ?? o.scripts [0]} {o.transform.position} {o.transform.eulerAngles} {o.transform.localScale}");
		}
	}
}
