/*
 * A behaviour exposing an Init method with an empty body.
 */
using UnityEngine;

public class InputManager : MonoBehaviour
{
	public void Init()
	{
	}
}
