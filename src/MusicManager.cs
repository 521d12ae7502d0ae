/*
 * Init is present but empty, and the behaviour keeps no state.
 */
using UnityEngine;

public class MusicManager : MonoBehaviour
{
	public void Init()
	{
	}
}
