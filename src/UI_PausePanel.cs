/*
 * Freezes game time while enabled; each button restores normal time before resuming or reloading.
 */
using UnityEngine;

public class UI_PausePanel : MonoBehaviour {

	void OnEnable () {
		Time.timeScale = 0.0f;
	}

	public void ButtonRestart () {
		Time.timeScale = 1.0f;
		Application.LoadLevel (Application.loadedLevel);
	}

	public void ButtonHome () {
		Time.timeScale = 1.0f;
		// Index 0 is the first build scene.
		Application.LoadLevel(0);
	}

	public void ButtonResume() {
		gameObject.SetActive(false);
		Time.timeScale = 1.0f;
	}
}
