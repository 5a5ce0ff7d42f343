// Does the engine's part; an argument is one frame, "height,x,y,z": the detector's height and the gyro's rates.
using System;
using System.Linq;
using Assets.ZalreRel.Scripts.CollisionUtils;
using Assets.ZalreRel.Scripts.EffectsSequence;
using UnityEngine;

/// <summary>
/// Runs a collision detector and a head tracker without an engine: each frame sets height and gyro
/// rates, calls their update methods by name, then prints the detector's child count and both
/// rotations.
/// </summary>
static class Example
{

	internal static void Main(string[] frames)
	{
		var detector = new CollisionDetector { CollisionDistance = 1 };
		var part = new SequencePart { EffectPrefab = new GameObject(), LifeTime = 1 };
		// Each hit runs the part on the detector's transform, whose children are counted below.
		detector.CollisionDetected += point => part.Run(detector.transform);
		var tracking = new HeadTracking { player = new GameObject(), head = new GameObject() };
		detector.SendMessage("Start");
		tracking.SendMessage("Start");
		foreach (var frame in frames)
		{
			// A frame with fewer than four numbers throws.
			var values = frame.Split(',').Select(float.Parse).ToArray();
			detector.transform.position = new Vector3(0, values[0], 0);
			Input.gyro.rotationRateUnbiased = new Vector3(values[1], values[2], values[3]);
			detector.SendMessage("FixedUpdate");
			tracking.SendMessage("Update");
			Console.WriteLine($"effects {detector.transform.children.Count}, player {tracking.player.transform.eulerAngles}, head {tracking.head.transform.eulerAngles}");
		}
	}

}
