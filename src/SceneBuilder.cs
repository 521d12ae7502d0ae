/*
 * A behaviour with only an empty Init method.
 */
using UnityEngine;

public class SceneBuilder : MonoBehaviour
{
	public void Init()
	{
	}
}
