/*
 * Awake sets the static instance; StopShowWait deactivates this component's whole GameObject.
 */
using UnityEngine;

public class PleaseWait : MonoBehaviour
{
	public static PleaseWait instance;

	private void Awake()
	{
		instance = this;
	}

	public void StopShowWait()
	{
		base.gameObject.SetActive(false);
	}
}
