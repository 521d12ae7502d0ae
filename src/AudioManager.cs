/*
 * Init is a coroutine that ends at once without yielding any value.
 */
using System.Collections;
using UnityEngine;

public class AudioManager : MonoBehaviour
{
	public IEnumerator Init()
	{
		yield break;
	}
}
