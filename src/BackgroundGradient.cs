/*
 * Awake publishes this component as the static instance; Init does nothing.
 */
using UnityEngine;

public class BackgroundGradient : MonoBehaviour
{
	public static BackgroundGradient instance;

	private void Awake()
	{
		instance = this;
	}

	public void Init()
	{
	}
}
