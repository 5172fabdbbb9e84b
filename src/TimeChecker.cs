/*
 * Counts remainingTime down each Update and raises OnStop once, when it reaches zero.
 */
using System;
using UnityEngine;

public class TimeChecker : MonoBehaviour
{
	public TimeSpan remainingTime;

	public event Action OnStop;

	void Update()
	{
		if (remainingTime > TimeSpan.Zero && (remainingTime -= TimeSpan.FromSeconds(Time.deltaTime)) <= TimeSpan.Zero)
		{
			OnStop?.Invoke();
		}
	}
}
