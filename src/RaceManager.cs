/*
 * Records the order in which cars finish, listing each car once even if it is reported again.
 */
using UnityEngine;
using System.Collections.Generic;

public class RaceManager : MonoBehaviour {

	public int totalLaps = 3;
	public List<Car> finishedCars = new List<Car> ();

	public void RaceComplete (Car car) {
		if (!finishedCars.Contains (car))
			finishedCars.Add (car);
	}
}
