using UnityEngine;

/// <summary>
/// Toggles between two cameras so that exactly one ends up enabled.
/// </summary>
public class CameraController : MonoBehaviour {
	public Camera FrontCamera, MainCamera;

	void ChangeCamera()
	{
		FrontCamera.enabled = !FrontCamera.enabled;
		MainCamera.enabled = !FrontCamera.enabled;
	}
}
