/// <summary>
/// Champion tiers, numbered from 1, so Two is 2.
/// </summary>
public enum Tier
{
	One = 1,
	Two
}
