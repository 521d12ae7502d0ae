/*
 * Awake stores this component in the static instance field; Init is empty.
 */
using UnityEngine;

public class CameraScript : MonoBehaviour
{
	public static CameraScript instance;

	private void Awake()
	{
		instance = this;
	}

	public void Init()
	{
	}
}
