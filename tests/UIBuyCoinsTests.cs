/*
 * Drives the scene from Program.Scene with SendMessage and checks popup panels, the gold label,
 * purchase flags and what a revive changes. xUnit builds a new class instance per test, so each
 * test gets a fresh scene and the Awake statics point at it, while GameState and produceAICar's
 * list stay static across tests.
 */
using UnityEngine;
using Xunit;

public class UIBuyCoinsTests {
	/// <summary>
	/// Runs once per test, since each test gets its own instance.
	/// </summary>
	GameObject game = Program.Scene ();

	/// <summary>
	/// Reads the label under panel 2; it stays null until something writes it.
	/// </summary>
	string gold ()
	{
		return UIEvent.m_UIevent.UI_arr[2].transform.Find ("Sprite_Gold/Label_GoldNum").GetComponent<UILabel> ().text;
	}

	/// <summary>
	/// Each row opens one hidden popup, panels 7 to 10, then closes it.
	/// </summary>
	[Theory]
	[InlineData ("button_carBuyCoins", "closeBuyCoinsUI", 7)]
	[InlineData ("button_carPackage", "closeBuyAllCarUI", 8)]
	[InlineData ("button_shopPackage", "closeBuyAllPropsUI", 9)]
	[InlineData ("button_Rebirth", "closePanel_ResurrectionUI", 10)]
	public void OpenButtonShowsItsPopupAndCloseHidesIt (string open, string close, int panel)
	{
		game.SendMessage (open);
		Assert.True (UIEvent.m_UIevent.UI_arr[panel].activeSelf);
		game.SendMessage (close);
		Assert.False (UIEvent.m_UIevent.UI_arr[panel].activeSelf);
	}

	[Fact]
	public void FreeCoinsAddUpOnTheGoldLabel ()
	{
		// Grants add up: 50000 then 10000 leaves "60000".
		game.SendMessage ("getCoins_50000");
		game.SendMessage ("getCoins_10000");
		Assert.Equal ("60000", gold ());
	}

	[Fact]
	public void PacksBuyAllCarsAndAllProps ()
	{
		game.SendMessage ("button_PayCar");
		game.SendMessage ("button_PayProps");
		Assert.Equal (1, Gameinfo.m_gameinfo.allCar);
		Assert.Equal (1, Gameinfo.m_gameinfo.allProps);
	}

	[Fact]
	public void OnlyTheBillingReportGrants ()
	{
		// Paying calls the billing stub, which reports nothing, so the label stays null; only a
		// "message" report grants.
		game.SendMessage ("payydSDK", 3);
		Assert.Null (gold ());
		game.SendMessage ("message", "3");
		Assert.Equal ("20010", gold ());
		game.SendMessage ("message", "11");
		Assert.Equal (1, Gameinfo.m_gameinfo.allProps);
	}

	[Fact]
	public void ReviveYesRestartsAndCountsTheRevive ()
	{
		UILabel revives = UIHUD._UIHUD.GetComponent<UILabel> ();
		// Declining changes nothing; accepting sets achievement 7, adds three AI cars, restarts,
		// hides game-over and shows one revive.
		game.SendMessage ("button_Panel_Resurrection_NO");
		Assert.Null (revives.text);
		game.SendMessage ("button_Panel_Resurrection_YES");
		Assert.Equal (1, Gameinfo.m_gameinfo.achievement_IsSucces[7]);
		Assert.Equal (3, produceAICar.getInstance ().cars.Count);
		Assert.Equal (GameState._currentState.GameRestart, GameState.m_currentState);
		Assert.False (gameOverData.getInstance ().gameObject.activeSelf);
		Assert.Equal ("1", revives.text);
	}
}
