/*
 * Writes Gameinfo's useJoy[2] count as text on this object's label.
 */
using UnityEngine;

public class UIHUD : MonoBehaviour {
	public static UIHUD _UIHUD;
	void Awake ()
	{
		_UIHUD = this;
	}
	public void refreshReviveNum ()
	{
		GetComponent<UILabel> ().text = "" + Gameinfo.m_gameinfo.useJoy[2];
	}
}
