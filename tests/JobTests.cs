/*
 * The constructor sends console output to a buffer and runs Program.Main before each fact. Each
 * fact checks substrings of the printed tuples, and some then call further methods through
 * Program's static fields.
 */
using System;
using UnityEngine;
using Xunit;
using static Program;

public class JobTests
{
	readonly System.IO.StringWriter shown = new();

	public JobTests()
	{
		Console.SetOut(shown);
		Main();
	}

	void Shows(string part) => Assert.Contains(part, $"{shown}");

	[Fact]
	public void DamageTextRisesThenHides() => Shows($"2, True, time, 00 : 02, True)\n(damage, 25, 25, {Color.white}, 3, False");

	[Fact]
	public void FieldCellShowsItsSprite()
	{
		Shows($"(cell, Space, One, {Color.white}, True, True)");
		cell.SetSprite(null);
		Assert.Equal((Color.black, false), (mark.color, key.enabled));
	}

	[Fact]
	public void ParticleRotationFindsItsSystem() => Shows("UnityEngine.ParticleSystem)");

	[Fact]
	public void StartOffHides() => Shows("(StartOff, False)");

	[Fact]
	public void TierBoxFadesHigherTiersAndFlipsFloat()
	{
		// The expected 0.3 is the fadeOutValue that Main gives the box.
		Shows("(tier, One, 1, 0.3, True)");
		box.Reverse();
		Assert.False(box.GetComponent<Animator>().GetBool("Float"));
	}

	[Fact]
	public void TimeDisplayHidesAtZero()
	{
		Shows("time, , True)");
		Shows("00 : 01, False)");
	}
}
