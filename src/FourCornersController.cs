/*
 * Moves each corner transform diagonally away from or toward its parent's origin while an arrow
 * key is held, clamping each axis distance and setting x and y scale together from x.
 */
using UnityEngine;
using UnityEngine.InputSystem;

public class FourCornersController : MonoBehaviour {
	const float kMoveSpeed = 10f; // units/sec
	const float kScaleRate = 0.75f; // scale rate sec
	const float kMinPos = 1f, kMaxPos = 50f;
	const float kMinScale = 1f, kMaxScale = 6f;
	public Transform[] Corners = new Transform[4];

	// Use this for initialization
	void Start() {
		foreach (Transform corner in Corners) {
		}
	}

	// Update is called once per frame
	void Update() {
		if (Keyboard.current.qKey.wasPressedThisFrame) {
			Application.Quit();
		}

		// Holding both arrows cancels to zero, so nothing changes.
		float dir = 0;
		if (Keyboard.current.upArrowKey.isPressed)
			dir++;
		if (Keyboard.current.downArrowKey.isPressed)
			dir--;
		if (dir == 0)
			return;

		float sdt = Time.smoothDeltaTime;
		foreach (Transform corner in Corners) {
			Vector3 pos = corner.localPosition;
			// Mathf.Sign treats 0 as positive, so a corner on an axis moves toward the positive
			// side.
			Vector3 spos = new Vector3(Mathf.Sign(pos.x), Mathf.Sign(pos.y), 0).normalized;

			// Update pos
			pos += dir * kMoveSpeed * sdt * spos;
			// Reapplying the original sign to the clamped magnitude keeps the corner in its
			// quadrant, e.g. x -0.8 becomes -1.
			pos.x = Mathf.Sign(spos.x) * Mathf.Clamp(Mathf.Abs(pos.x), kMinPos, kMaxPos);
			pos.y = Mathf.Sign(spos.y) * Mathf.Clamp(Mathf.Abs(pos.y), kMinPos, kMaxPos);
			corner.localPosition = pos;

			// Update scale
			Vector3 scale = corner.localScale;
			// The y scale is replaced by the clamped x scale.
			float scalex = Mathf.Clamp(scale.x + dir * kScaleRate * sdt, kMinScale, kMaxScale);
			corner.localScale = new Vector3(scalex, scalex, scale.z);
		}
	}
}
