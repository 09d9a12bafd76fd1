/*
 * xUnit builds a new Tests per test, so the constructor's Program.Start gives each test fresh
 * scripts, and level keeps the body's starting rotation for resets.
 */
using UnityEngine;
using Xunit;

public class Tests
{
	Quaternion level;

	public Tests()
	{
		Program.Start();
		level = Program.body.transform.rotation;
	}

	[Fact]
	public void WClimbsAndSDescends()
	{
		Program.Frame("0 0 W");
		Assert.Equal(0.1f, Program.rig.transform.position.y, 5);
		Program.Frame("0 0 S");
		Assert.Equal(-0.06f, Program.rig.transform.position.y, 5);
	}

	[Fact]
	public void SidewaysTiltKeepsTurningAndFliesAlongTheHeading()
	{
		Program.Frame("0.5 0");
		float first = Program.rig.transform.rotation.y;
		Program.Frame("0.5 0");
		Assert.True(first > 0 && Program.rig.transform.rotation.y > first * 1.9f);
		Assert.True(Program.rig.transform.position.x > 0);
	}

	[Fact]
	public void ForwardTiltFliesForwardAtHeliSpeed()
	{
		Program.Frame("0 -0.5 MoveFalse");
		float slow = Program.rig.transform.position.z;
		Assert.True(Program.body.transform.rotation.x > 0 && slow > 0);
		Program.body.transform.rotation = level;
		Program.Frame("0 -0.5 MoveTrue");
		// With the body reset to level, the forward gain in the MoveTrue frame is expected to be
		// five times the gain in the MoveFalse frame.
		Assert.Equal(slow * 5, Program.rig.transform.position.z - slow, 5);
	}

	[Fact]
	public void BodyStartsItsRotorAndClampsItsTilt()
	{
		Assert.Equal(1, Program.body.animation["Roatation+ Wheels"].speed);
		// -50 / Rad2Deg is about -0.873, so a tilt of -2 is expected to clamp to it, and a tilt of
		// 2 on x to about 0.524.
		Assert.Equal(Body(0, -50 / Mathf.Rad2Deg), Body(0, -2));
		Assert.Equal(Body(30 / Mathf.Rad2Deg, -0.5f), Body(2, -0.5f));
	}

	Quaternion Body(float x, float y)
	{
		Program.body.transform.rotation = level;
		Program.Frame(System.FormattableString.Invariant($"{x} {y}"));
		return Program.body.transform.rotation;
	}
}
