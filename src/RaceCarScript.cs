/*
 * Tracks one car's progress around a circuit of trigger waypoints. Start gathers the waypoints and
 * starts a repeating distance refresh; trigger hits accept waypoints in order, count laps and
 * report the finished race to the race manager.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using System.Collections.Generic;

public class RaceCarScript : MonoBehaviour {

	public RaceManager raceManager;
	public Car thisCar;
	public List<Transform> waypoints = new List<Transform> ();

	/// <summary>
	/// Index of the last accepted waypoint; -1 means none yet.
	/// </summary>
	private int lastWaypoint = -1;

	// Use this for initialization
	void Start () {
		waypoints.Clear();
		foreach(Transform waypoint in GameObject.Find("Waypoints Container").transform)
		{
			waypoints.Add(waypoint);
		}

		StartCoroutine("UpdateWaypointDistance");
		raceManager = GameObject.Find("RaceManager").GetComponent<RaceManager>();
	}
	
	IEnumerator UpdateWaypointDistance()
	{
		yield return new WaitForSeconds(0.25f);
		if(thisCar.currentWaypoint != 0  && thisCar.currentWaypoint != -1)
		{
			thisCar.distanceToPreviousWaypoint = Vector3.Distance(this.transform.position, waypoints[thisCar.currentWaypoint-1].position);
		}
		// Restarts itself after each 0.25 second wait, so the distance refreshes about four times
		// a second.
		StartCoroutine("UpdateWaypointDistance");
	}
	
	public void OnTriggerEnter(Collider col)
	{
		if(col.tag == "waypoint" && thisCar != null)
		{
			int myWaypoint = -1;
			//passes through waypoint
			string s = col.name;
			s = s.Replace("Waypoint", string.Empty);
			s.Trim();
			// A collider named "Waypoint3" yields 3.
			myWaypoint = int.Parse(s);
			
			if(lastWaypoint+1 == myWaypoint || myWaypoint == 0)
			{
				// A lap counts only when waypoint 0 is reached after every waypoint was recorded
				// for the current lap.
				if(myWaypoint == 0 && thisCar.waypointsInCurrentLap.Count == waypoints.Count)
				{
					thisCar.IncreaseLap();
				}
				thisCar.AddWaypointForLap(myWaypoint);
				
				if(thisCar.currentLap + 1 > raceManager.totalLaps)
				{
					raceManager.RaceComplete(thisCar);
				}
				lastWaypoint = myWaypoint;
			}
		}
	}
}
