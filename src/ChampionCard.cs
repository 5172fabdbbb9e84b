/// <summary>
/// Holds the tier of one champion card.
/// </summary>
public class ChampionCard
{
	public Tier tier;
}
