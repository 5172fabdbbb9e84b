/*
 * Shows a champion card's tier as an icon plus a row of images, lit up to the card's tier, and
 * toggles a floating animation.
 */
using System.Collections.Generic;
using MarkLight;
using UnityEngine;
using UnityEngine.UI;
using UnityExtensions;
using Random = UnityEngine.Random;

public class TierBox : MonoBehaviour
{
    #region Fields

    [SerializeField]
    [Range(0, 1)]
    private float fadeOutValue;

	[SerializeField]
	private Image currentTierImage;

	[SerializeField]
	private List<Image> tierImages;

	private ChampionCard champion;
	private Animator animator;

	#endregion

	#region Methods
	private void Awake ()
	{
		animator = GetComponent<Animator>();
	}

	public void SetChampion(ChampionCard champion)
	{
		this.champion = champion;
		currentTierImage.sprite = SpriteStorage.GetTierIcon(champion.tier);

		for(int i=0;i<tierImages.Count;i++)
		{
			// Image i stands for tier i + 1, so image 0 is tier 1; images up to the champion's
			// tier stay opaque, later ones fade to fadeOutValue.
			var tier = (Tier)(i + 1);
			tierImages[i].Fade(champion.tier >= tier ? 1 : fadeOutValue);
		}
	}

    private void Update()
    {
    }

    public void Reverse()
    {
		// This needs the animator that Awake fetched.
		var current = animator.GetBool("Float");
		animator.SetBool("Float",!current);
    }

    #endregion
}
