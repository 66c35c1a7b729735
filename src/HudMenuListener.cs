/*
 * Routes HUD button clicks by the clicked object's name, pausing play or asking the main camera to
 * switch view.
 */
using UnityEngine;

public class HudMenuListener : MonoBehaviour {
	Camera FrontCamera;
	Camera MainCamera;
	Transform com;
	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update () {
	}

	void OnClick()
	{
		switch  (gameObject.name) 
		{
		case "PauseButton":
			// Pausing is skipped once play is already paused, over or parked.
			if (Constants.isGamePause == false && Constants.isGameOver == false && Constants.isParkingComplete == false) 
			{
				PauseGame ();
				GameObject.FindGameObjectWithTag("AdsManager").SendMessage("ShowInstertitials");
			}
			break;
		case "CameraButton":
			GameObject.FindGameObjectWithTag ("MainCamera").gameObject.SendMessage ("ChangeCamera");
			break;
		}
	}

	void PauseGame()
	{
		Constants.isGamePause = true;
		// Zero time scale halts scaled-time motion and physics.
		Time.timeScale = 0;
		GameObject.Instantiate (Resources.Load ("Menu/PauseMenu"));
	}


}
