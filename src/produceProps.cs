/*
 * A single instance, built when the class first loads, keeps a props list that destroyAll empties.
 */
using System.Collections.Generic;
using UnityEngine;

public class produceProps {
	static produceProps instance = new produceProps ();
	public List<GameObject> props = new List<GameObject> ();
	public static produceProps getInstance ()
	{
		return instance;
	}
	public void destroyAll ()
	{
		props.Clear ();
	}
}
