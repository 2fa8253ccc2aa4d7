/*
 * Holds one car's race progress: its lap count, the last waypoint it reached, and the waypoints
 * passed in this lap, which are cleared each time a lap is added.
 */
using UnityEngine;
using System.Collections.Generic;

public class Car : MonoBehaviour {

	public int currentLap = 0;
	public int currentWaypoint = -1;
	public float distanceToPreviousWaypoint;
	public List<int> waypointsInCurrentLap = new List<int> ();

	public void IncreaseLap () {
		currentLap++;
		waypointsInCurrentLap.Clear ();
	}

	public void AddWaypointForLap (int waypoint) {
		waypointsInCurrentLap.Add (waypoint);
		currentWaypoint = waypoint;
	}
}
