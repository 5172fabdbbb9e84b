/*
 * Shows a countdown for a TimeChecker. Float instantiates the Resources prefab, binds the copy to
 * the checker and starts a loop that rewrites the text after each frame. The copy destroys itself
 * on the checker's OnStop and unsubscribes when destroyed.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class TimeCheckerUI : MonoBehaviour
{

	[SerializeField]
	Text text;

	TimeChecker checker;

	[SerializeField]
	string form = "{0:00} : {1:00}";

	public static TimeCheckerUI Float(TimeChecker checker)
	{
		TimeCheckerUI original = Resources.Load<TimeCheckerUI>("TimeCheckerUI");
		TimeCheckerUI instance = Instantiate(original);

		instance._Float(checker);

		return instance;
	}

	void _Float(TimeChecker checker)
	{
		// Unhooks a previous checker so rebinding leaves no stale OnStop subscription.
		if (this.checker != null)
		{
			this.checker.OnStop -= Stop;
		}

		this.checker = checker;

		// Must precede StartCoroutine, because Unity cannot start a coroutine on an inactive
		// object. Destroying in Stop also ends the loop.
		gameObject.SetActive(true);
		StartCoroutine(Updating());

		checker.OnStop += Stop;
	}

	void Stop()
	{
		Destroy(gameObject);
	}

	void OnDestroy()
	{
		if (checker != null)
		{
			checker.OnStop -= Stop;
		}
	}

	IEnumerator Updating()
	{
		while (true)
		{
			yield return new WaitForEndOfFrame();

			// With the default form, 1 minute 5 seconds shows as "01 : 05".
			text.text = string.Format(form, checker.remainingTime.Minutes, checker.remainingTime.Seconds);
		}
	}
}
