/*
 * Keeps a list of created objects that InstantiateGoldAndManget grows by two per call and
 * DestroyAnything empties, plus a flag Reset clears.
 */
using System.Collections.Generic;
using UnityEngine;

public class JoyEvent : MonoBehaviour {
	public static JoyEvent m_joyevent;
	public List<GameObject> joys = new List<GameObject> ();
	public bool isManget;
	void Awake ()
	{
		m_joyevent = this;
	}
	public void DestroyAnything ()
	{
		joys.Clear ();
	}
	public void InstantiateGoldAndManget (int times)
	{
		joys.Add (new GameObject ("Gold" + times));
		joys.Add (new GameObject ("Manget" + times));
	}
	public void Reset ()
	{
		isManget = false;
	}
}
