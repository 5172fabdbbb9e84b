using System;
using System.IO;
using Xunit;

public class JobTests
{
	readonly StringWriter shown = new();

	public JobTests()
	{
		Console.SetOut(shown);
		Program.Main();
	}

	void Shows(string part) => Assert.Contains(part, $"{shown}");

	[Fact]
	public void DamageTextRisesThenHides() => Shows("2, True, time, 00 : 02, True)\n(damage, 25, Color { r = 1, g = 1, b = 1, a = 1 }, 3, False");

	[Fact]
	public void FieldCellShowsItsSprite() => Shows("(cell, Space, One, Color { r = 1, g = 1, b = 1, a = 1 }, True, True)");

	[Fact]
	public void ParticleRotationFindsItsSystem() => Shows("UnityEngine.ParticleSystem)");

	[Fact]
	public void StartOffHides() => Shows("(StartOff, False)");

	[Fact]
	public void TierBoxFadesHigherTiersAndFlipsFloat() => Shows("(tier, One, 1, 0.3, True)");

	[Fact]
	public void TimeDisplayHidesAtZero() => Shows("00 : 01, False)");
}
