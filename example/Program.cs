// Unity's part of the game and no more: builds what the scene holds and presses its buttons.
using System;
using System.Linq;
using UnityEngine;

public class Program {
	/// <summary>
	/// Each AddComponent runs Awake at once, so statics such as Gameinfo.m_gameinfo and
	/// UIEvent.m_UIevent are set before Scene returns.
	/// </summary>
	public static GameObject Scene ()
	{
		GameObject game = new GameObject ("Game");
		game.AddComponent<Gameinfo> ();
		game.AddComponent<JoyEvent> ();
		game.AddComponent<RoadBoth> ();
		UIEvent ui = game.AddComponent<UIEvent> ();
		game.AddComponent<UIBuyCoins> ();
		// Of the eleven panels, 0 to 6 start shown and 7 to 10 start hidden; Main reports 7 to 10
		// as the open ones.
		ui.UI_arr = new GameObject[11];
		for (int i = 0; i < 11; i++) {
			ui.UI_arr[i] = new GameObject ("Panel" + i);
			ui.UI_arr[i].SetActive (i < 7);
		}
		GameObject gold = new GameObject ("Sprite_Gold");
		// With the sprite under panel 2, Find("Sprite_Gold/Label_GoldNum") from panel 2 reaches
		// the gold label.
		gold.transform.parent = ui.UI_arr[2].transform;
		GameObject label = new GameObject ("Label_GoldNum");
		label.transform.parent = gold.transform;
		label.AddComponent<UILabel> ();
		ui._TargetCar = new GameObject ("Car");
		ui._TargetCar.AddComponent<Rigidbody> ();
		// GameOver and HUD are not under game, so SendMessage to game never reaches their
		// components; code gets them through their statics.
		new GameObject ("GameOver").AddComponent<gameOverData> ();
		GameObject hud = new GameObject ("HUD");
		hud.AddComponent<UILabel> ();
		hud.AddComponent<UIHUD> ();
		return game;
	}
	static void Main (string[] args)
	{
		GameObject game = Scene ();
		foreach (string arg in args) {
			string[] parts = arg.Split ('=');
			// An argument such as message=3 calls message with "3"; an argument with no '=' passes
			// null.
			game.SendMessage (parts[0], parts.Length > 1 ? parts[1] : null);
			UIEvent ui = UIEvent.m_UIevent;
			Console.WriteLine ("{0}: gold {1}, revives {2}, cars {3}, props {4}, open {5}", arg,
				ui.UI_arr[2].transform.Find ("Sprite_Gold/Label_GoldNum").GetComponent<UILabel> ().text,
				UIHUD._UIHUD.GetComponent<UILabel> ().text, Gameinfo.m_gameinfo.allCar, Gameinfo.m_gameinfo.allProps,
				string.Join (" ", Enumerable.Range (7, 4).Where (i => ui.UI_arr[i].activeSelf)));
		}
	}
}
