/*
 * Holds the panel array and target car behind m_UIevent; its buttons set Gameinfo's purchase
 * flags, and UI_change shows the HUD only in GameRestart.
 */
using UnityEngine;

public class UIEvent : MonoBehaviour {
	public static UIEvent m_UIevent;
	public GameObject[] UI_arr;
	public GameObject _TargetCar;
	void Awake ()
	{
		m_UIevent = this;
	}
	public void button_PayAllCar ()
	{
		Gameinfo.m_gameinfo.allCar = 1;
	}
	public void button_PayAllProps ()
	{
		Gameinfo.m_gameinfo.allProps = 1;
	}
	public void UI_change ()
	{
		UIHUD._UIHUD.gameObject.SetActive (GameState.m_currentState == GameState._currentState.GameRestart);
	}
}
