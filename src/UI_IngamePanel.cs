/*
 * Exposes inspector slots for a pause panel and NOS image.
 */
using UnityEngine;
using UnityEngine.UI;

public class UI_IngamePanel : MonoBehaviour {

	public GameObject pausePanel;

	public Image imageNOS;

	void Start () {
	
	}

	void Update () {

	}
}
