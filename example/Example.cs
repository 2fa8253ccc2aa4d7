// Plays Unity's part: builds the scene, calls Awake and Start, reports triggers, presses buttons.
using UnityEngine;
using System;

// Sets loadedLevel to 1, so the level column of each report shows whether a later button changes
// it.
Application.LoadLevel (1);
// Awake runs by name through Call, and the next line throws unless the scene then holds an object
// named Misc/Race(Clone).
new GameObject ("RaceLoader").AddComponent<RaceLoader> ().Call ("Awake");
Console.WriteLine ("Loaded " + GameObject.Find ("Misc/Race(Clone)").name);

var container = new GameObject ("Waypoints Container");
// Four waypoints, 10 units apart on x: Waypoint0 at 0 up to Waypoint3 at 30.
for (int i = 0; i < 4; i++) {
	var waypoint = new GameObject ("Waypoint" + i);
	waypoint.tag = "waypoint";
	waypoint.transform.position = new Vector3 (10 * i, 0, 0);
	waypoint.AddComponent<Collider> ();
	// Transform is a list here, so Add makes the waypoint a child of the container.
	container.transform.Add (waypoint.transform);
}
var raceManager = new GameObject ("RaceManager").AddComponent<RaceManager> ();
var carObject = new GameObject ("Car");
var script = carObject.AddComponent<RaceCarScript> ();
var car = carObject.AddComponent<Car> ();
script.thisCar = car;
script.Call ("Start");
var ingamePanel = new GameObject ("IngamePanel").AddComponent<UI_IngamePanel> ();
ingamePanel.pausePanel = new GameObject ("PausePanel");
var pausePanel = ingamePanel.pausePanel.AddComponent<UI_PausePanel> ();

// Each argument is one frame: a waypoint number moves the car there and fires the trigger, Pause
// calls OnEnable on the panel's components, and any other word calls Button plus that word, which
// does nothing if there is no such method.
foreach (var argument in args) {
	var waypoint = GameObject.Find ("Waypoint" + argument);
	if (waypoint != null) {
		carObject.transform.position = waypoint.transform.position;
		script.OnTriggerEnter (waypoint.GetComponent<Collider> ());
	} else if (argument == "Pause")
		ingamePanel.pausePanel.SetActive (true);
	else
		pausePanel.Call ("Button" + argument);
	MonoBehaviour.Advance ();
	Console.WriteLine ($"{argument}: lap {car.currentLap}, waypoint {car.currentWaypoint}, distance {car.distanceToPreviousWaypoint}, finished {raceManager.finishedCars.Contains (car)}, time scale {Time.timeScale}, level {Application.loadedLevel}");
}
