/*
 * Loads the icon for a tier from the resource path "Tiers/One" for Tier.One.
 */
using UnityEngine;

public static class SpriteStorage
{
	public static Sprite GetTierIcon(Tier tier) => Resources.Load<Sprite>("Tiers/" + tier);
}
