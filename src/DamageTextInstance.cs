using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Individual instance of damage text that floats up and then hides itself
/// </summary>
public class DamageTextInstance : MonoBehaviour
{
	#region Fields and Properties

	[SerializeField]
	Text text;

	[SerializeField]
	Text background;

	[SerializeField]
	float movingDistance = 0.5f;
	 
	#endregion

	#region Methods

	public void Float(int damage, Vector3 position, Color color)
	{
		transform.position = position;
		// The background copy shows the same number but keeps its own color.
		text.text = background.text = damage.ToString();
		text.color = color;

		// Duration reuses movingDistance, so it rises one unit per second: 0.5 units take 0.5
		// seconds.
		transform.
			DOMoveY(transform.position.y + movingDistance, movingDistance)
			.OnComplete(Disable);
	}

	void Disable()
	{
		gameObject.SetActive(false);
	} 

	#endregion
}
