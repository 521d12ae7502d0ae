/*
 * Instance is set in Init rather than Awake, so it stays null until Init runs; ParseJson ends at
 * once, and SetScheme stores the name given.
 */
using System.Collections;
using UnityEngine;

public class ColorSystem : MonoBehaviour
{
	public static ColorSystem Instance;

	public string scheme;

	public void Init()
	{
		ColorSystem.Instance = this;
	}

	public IEnumerator ParseJson()
	{
		yield break;
	}

	public void SetScheme(string scheme)
	{
		this.scheme = scheme;
	}
}
