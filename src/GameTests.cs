/*
 * Awake sets the static instance; startKeys holds a starting key count, set from outside as
 * Player.LoadScene does.
 */
using UnityEngine;

public class GameTests : MonoBehaviour
{
	public static GameTests instance;

	public int startKeys;

	private void Awake()
	{
		instance = this;
	}
}
