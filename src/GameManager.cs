/*
 * A behaviour whose only method, Init, does nothing.
 */
using UnityEngine;

public class GameManager : MonoBehaviour
{
	public void Init()
	{
	}
}
