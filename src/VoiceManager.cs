/*
 * A behaviour with an Init method whose body is empty.
 */
using UnityEngine;

public class VoiceManager : MonoBehaviour
{
	public void Init()
	{
	}
}
