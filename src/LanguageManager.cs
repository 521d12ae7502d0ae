/*
 * A behaviour whose public Init method has an empty body.
 */
using UnityEngine;

public class LanguageManager : MonoBehaviour
{
	public void Init()
	{
	}
}
