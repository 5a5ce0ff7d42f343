/*
 * Checks Example's printed output for two frames.
 */
using System;
using System.IO;
using Xunit;

public class ExampleTests
{

	[Fact]
	public void FramesSpawnEffectOnHitAndTurnPlayerAndHead()
	{
		var output = new StringWriter();
		Console.SetOut(output);
		Example.Main(new[] { "3,1,2,3", "0.5,0,0,-1" });
		// Player y -2.291831 is the y rate 2 times 0.02 s in degrees, negated; the effect appears
		// only once height is 0.5.
		Assert.Equal("effects 0, player (0, -2.291831, 0), head (-1.1459155, 0, 3.4377465)\neffects 1, player (0, -2.291831, 0), head (-1.1459155, 0, 2.291831)\n", output.ToString());
	}

}
