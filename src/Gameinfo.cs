/*
 * Holds achievement flags, per-id use counts, two purchase flags and a money total in memory,
 * reached through m_gameinfo once Awake runs.
 */
using UnityEngine;

public class Gameinfo : MonoBehaviour {
	public static Gameinfo m_gameinfo;
	public int[] achievement_IsSucces = new int[10];
	public int[] useJoy = new int[3];
	public int allCar, allProps;
	int money;
	void Awake ()
	{
		m_gameinfo = this;
	}
	public void SaveMoney (int num)
	{
		money += num;
	}
	public int LoadMoney ()
	{
		return money;
	}
	public void Save_UseJoy (int id)
	{
		useJoy[id]++;
	}
}
