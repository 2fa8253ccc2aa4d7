/*
 * On wake, clones the Resources prefab Misc/Race and activates the copy.
 */
using UnityEngine;

public class RaceLoader : MonoBehaviour {

	void Awake () {
		var race = Instantiate (Resources.Load ("Misc/Race")) as GameObject;
		race.SetActive (true);
	}
}
