/*
 * GetPower turns degrees and a length into a vector: (90, 2) gives about (0, 2).
 */
using UnityEngine;

public static class LD
{
	public static Vector2 GetPower(float angle, float power)
	{
		return new Vector2(Mathf.Cos(angle * Mathf.Deg2Rad), Mathf.Sin(angle * Mathf.Deg2Rad)) * power;
	}
}
