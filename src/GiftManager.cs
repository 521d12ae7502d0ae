/*
 * A behaviour with an empty Init method and no state.
 */
using UnityEngine;

public class GiftManager : MonoBehaviour
{
	public void Init()
	{
	}
}
