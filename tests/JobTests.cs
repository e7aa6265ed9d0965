/*
 * xUnit tests that rebuild the scene with Program.Layout, step it in one-second frames and check
 * positions, rotation, scale, spawning and removal.
 */
using UnityEngine;
using Xunit;

public class JobTests
{
	[Fact]
	public void RoadPiecesStack () {
		Program.Layout ();
		Scene.Frame (1);
		var third = Scene.objects [4].transform;
		Assert.Equal (new Vector3 (0, 51.7475f, 193.12484f), third.position);
		Assert.Equal (345, third.eulerAngles.x);
		Assert.Equal (3, Scene.objects [1].transform.localScale.x);
	}

	[Fact]
	public void SpawnerAlternates () {
		Program.Layout ();
		for (int frame = 0; frame <= 10; frame++) {
			// A new object is expected only after frames 0, 5 and 10, alternating between two
			// positions.
			var last = Scene.objects [^1];
			Scene.Frame (1);
			if (frame % 5 > 0)
				Assert.Same (last, Scene.objects [^1]);
			else
				Assert.Equal (frame == 5 ? new Vector3 (0.7636781f, -0.9268966f, -53.36046f) : new Vector3 (0.1464472f, -0.563813f, -103.36046f), Scene.objects [^1].transform.position);
		}
	}

	[Fact]
	public void CarDrivesAndIsRemoved () {
		Program.Layout ();
		for (int frame = 0; frame < 6; frame++)
			Scene.Frame (1);
		// Index 6 is the first object appended after the six laid out.
		var car = Scene.objects [6];
		Assert.Equal (146.64, car.transform.position.z, 2);
		Scene.Frame (1);
		Assert.DoesNotContain (car, Scene.objects);
	}
}
