/*
 * A single instance, built when the class first loads, keeps a list of AI cars; newCars adds three
 * per call and destroyAll empties it.
 */
using System.Collections.Generic;
using UnityEngine;

public class produceAICar {
	static produceAICar instance = new produceAICar ();
	public List<GameObject> cars = new List<GameObject> ();
	public static produceAICar getInstance ()
	{
		return instance;
	}
	public void destroyAll ()
	{
		cars.Clear ();
	}
	public void newCars ()
	{
		for (int i = 0; i < 3; i++)
			cars.Add (new GameObject ("AICar"));
	}
}
