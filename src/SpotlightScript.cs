/*
 * Each physics step advances the angle by 2.5, wrapping past 360, and sets the element's anchored
 * position from it.
 */
using UnityEngine;

public class SpotlightScript : MonoBehaviour
{
	public float angle;

	private RectTransform rect;

	private void Start()
	{
		rect = GetComponent<RectTransform>();
	}

	private void FixedUpdate()
	{
		angle += 2.5f;
		if (angle > 360f)
		{
			angle -= 360f;
		}
		Vector2 power = LD.GetPower(angle, 230f);
		power.y *= 0.2f;
		rect.anchoredPosition = power + new Vector2(0f, 55f);
	}
}
