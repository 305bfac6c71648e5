/*
 * Awake records the instance getInstance returns; closedGameOverSecond hides this object.
 */
using UnityEngine;

public class gameOverData : MonoBehaviour {
	static gameOverData instance;
	void Awake ()
	{
		instance = this;
	}
	public static gameOverData getInstance ()
	{
		return instance;
	}
	public void closedGameOverSecond ()
	{
		gameObject.SetActive (false);
	}
}
