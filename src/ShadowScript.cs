/*
 * Keeps a shadow at its parent's ground position, shrinking it as the parent rises, and destroys
 * the shadow once the parent is gone.
 */
using UnityEngine;

public class ShadowScript : MonoBehaviour
{
	public Transform myParent;

	public float maxScale = 1.75f;

	private Transform _transform;

	private float maxHeight = 8f;

	private float scale;

	private void Start()
	{
		_transform = base.transform;
	}

	private void FixedUpdate()
	{
		if (myParent == null)
		{
			Object.Destroy(base.gameObject);
			return;
		}
		Vector3 localPosition = myParent.localPosition;
		// For example, a height of 4 gives (1 - 0.5) * 1.75 = 0.875, and the result is clamped to
		// 0.1..maxScale.
		scale = Mathf.Clamp((1f - localPosition.y / maxHeight) * maxScale, 0.1f, maxScale);
		localPosition.y = 0f;
		_transform.localPosition = localPosition;
		_transform.localScale = Vector2.one * scale;
	}
}
