/*
 * Opens and closes purchase panels that UIEvent holds in UI_arr by index, credits coins through
 * Gameinfo, refreshes the gold label and handles the resurrection choice. Coins come either from
 * fixed button handlers or from message, which parses a numeric string: ids 1–10 select an amount
 * in golds and id 11 runs the all-props purchase. Accepting resurrection closes its panel and then
 * runs yes_Callback, which clears the scene, freezes the target car and switches the game to
 * GameRestart before respawning.
 */
using UnityEngine;

public class UIBuyCoins : MonoBehaviour {
	[HideInInspector]
	public int id_1 = 1;
	[HideInInspector]
	public int id_2 = 2;
	[HideInInspector]
	public int id_3 = 3;
	[HideInInspector]
	public int id_4 = 4;
	[HideInInspector]
	public int id_5 = 5;
	[HideInInspector]
	public int id_6 = 6;
	[HideInInspector]
	public int id_7 = 7;
	[HideInInspector]
	public int id_8 = 8;
	[HideInInspector]
	public int id_9 = 9;
	[HideInInspector]
	public int id_10 = 10;
	[HideInInspector]
	public int id_11 = 11;
	/// <summary>
	/// Coin amounts for message ids 1–10, indexed by id − 1. For example, id 3 reads golds[2],
	/// which is 20010. Id 11 never reads this array.
	/// </summary>
	public int[] golds = {1000, 10001, 20010,30020, 50050, 60060, 70070, 80080, 90090, 100100};
	private string texQing = "0.2";
	private string texZhong = "0.4";
	private string aaa = "0";
	// Use this for initialization
	void Start () 
	{
		
	}
	public static bool isTrue = false;
	private void FiexdUpdate()
	{
	}
	public void closeBuyCoinsUI()
	{
		// Panels are addressed only by position in UI_arr: 7 is buy coins, 8 is all cars, 9 is all
		// props and 10 is resurrection, matching the open handlers below.
		UIEvent.m_UIevent.UI_arr[7].SetActive(false);
	}
	public void closeBuyAllCarUI()
	{
		UIEvent.m_UIevent.UI_arr[8].SetActive(false);
	}
	public void closeBuyAllPropsUI()
	{
		UIEvent.m_UIevent.UI_arr[9].SetActive(false);
	}
	public void closePanel_ResurrectionUI()
	{
		UIEvent.m_UIevent.UI_arr[10].SetActive(false);
	}
	public void getCoins_10000()
	{
		// Money is saved before the label refresh, because refreshGoldLabel shows the stored total
		// rather than the amount just added.
		Gameinfo.m_gameinfo.SaveMoney(10000);
		refreshGoldLabel(10000);
		closeBuyCoinsUI();
	}
	public void getCoins_50000()
	{
		Gameinfo.m_gameinfo.SaveMoney(50000);
		refreshGoldLabel(50000);
		closeBuyCoinsUI();
	}
	public void getCoins_100000()
	{
		Gameinfo.m_gameinfo.SaveMoney(100000);
		refreshGoldLabel(100000);
		closeBuyCoinsUI();
	}
	/// <summary>
	/// The num argument is ignored. The label shows Gameinfo's loaded total, found under UI_arr[2]
	/// at the child path Sprite_Gold/Label_GoldNum.
	/// </summary>
	private void refreshGoldLabel(int num)
	{
		UILabel goldLabel=UIEvent.m_UIevent.UI_arr[2].transform.Find("Sprite_Gold/Label_GoldNum").GetComponent<UILabel>();
		goldLabel.text=""+Gameinfo.m_gameinfo.LoadMoney();
	}
	public void button_carBuyCoins()
	{
		UIEvent.m_UIevent.UI_arr[7].SetActive(true);
	}
	public void button_Rebirth()
	{
		UIEvent.m_UIevent.UI_arr[10].SetActive(true);
	}
	public void button_carPackage()
	{
		UIEvent.m_UIevent.UI_arr[8].SetActive(true);
	}
	public void button_shopPackage()
	{
		UIEvent.m_UIevent.UI_arr[9].SetActive(true);
	}
	public void button_PayCar()
	{
		//购买全部车
		UIEvent.m_UIevent.button_PayAllCar();
		closeBuyAllCarUI();
	}
	public void button_PayProps()
	{
		//购买全部道具
		UIEvent.m_UIevent.button_PayAllProps();
		closeBuyAllPropsUI();
	}
	/**
	 * 复活界面的方法
	 */
	public void button_Panel_Resurrection_NO()
	{
		closePanel_ResurrectionUI();
	}
	public void button_Panel_Resurrection_YES()
	{
		closePanel_ResurrectionUI();
		// The panel is closed first, and then the revive sequence runs.
		yes_Callback();
	}
	/// <summary>
	/// Rebirth回调函数.
	/// </summary>
	void yes_Callback() {
		//获得复活成就
		if(Gameinfo.m_gameinfo.achievement_IsSucces[7]==0){
			// The achievement is granted only while its flag at index 7 is 0, so reviving again
			// does not trigger it twice.
			SwitchAchevement.achevement(7);
		}
        produceAICar.getInstance().destroyAll();
        produceProps.getInstance().destroyAll();
        JoyEvent.m_joyevent.DestroyAnything();
        // With gravity off and the body kinematic, the car is held still while the state changes
        // to GameRestart and the UI switches.
        UIEvent.m_UIevent._TargetCar.GetComponent<Rigidbody>().useGravity = false;
        UIEvent.m_UIevent._TargetCar.GetComponent<Rigidbody>().isKinematic = true;
        GameState.m_currentState = GameState._currentState.GameRestart;
        UIEvent.m_UIevent.UI_change();
        gameOverData.getInstance().closedGameOverSecond();
        // Gold and magnet pickups are respawned using RoadBoth's current _bothTimes value.
        JoyEvent.m_joyevent.InstantiateGoldAndManget(RoadBoth.m_roadboth._bothTimes);

        //重生次数增加
        Gameinfo.m_gameinfo.Save_UseJoy(2);
        UIHUD._UIHUD.refreshReviveNum();
        // New AI cars are spawned only after the earlier ones were destroyed at the start of this
        // method.
        produceAICar.getInstance().newCars();
        JoyEvent.m_joyevent.Reset();
    }
    public void payydSDK(int id)
    {
        ydSDK.paySDK(id);
	}

	void message(string str)
	{
        // A string that is not an integer makes int.Parse throw. Any id outside 1–11 matches no
        // case and does nothing.
        int id = int.Parse(str);
        switch (id)
		{
		case 1:
            Gameinfo.m_gameinfo.SaveMoney(golds[id - 1]);
            refreshGoldLabel(golds[id - 1]);
            break;
		case 2:
            Gameinfo.m_gameinfo.SaveMoney(golds[id - 1]);
            refreshGoldLabel(golds[id - 1]);
            break;
		case 3:
            Gameinfo.m_gameinfo.SaveMoney(golds[id - 1]);
            refreshGoldLabel(golds[id - 1]);
            break;
		case 4:
            Gameinfo.m_gameinfo.SaveMoney(golds[id - 1]);
            refreshGoldLabel(golds[id - 1]);
            break;
		case 5:
            Gameinfo.m_gameinfo.SaveMoney(golds[id - 1]);
            refreshGoldLabel(golds[id - 1]);
            break;
		case 6:
            Gameinfo.m_gameinfo.SaveMoney(golds[id - 1]);
            refreshGoldLabel(golds[id - 1]);
            break;
        case 7:
            Gameinfo.m_gameinfo.SaveMoney(golds[id - 1]);
            refreshGoldLabel(golds[id - 1]);
            break;
        case 8:
            Gameinfo.m_gameinfo.SaveMoney(golds[id - 1]);
            refreshGoldLabel(golds[id - 1]);
            break;
        case 9:
            Gameinfo.m_gameinfo.SaveMoney(golds[id - 1]);
            refreshGoldLabel(golds[id - 1]);
            break;
        case 10:
            Gameinfo.m_gameinfo.SaveMoney(golds[id - 1]);
            refreshGoldLabel(golds[id - 1]);
            break;
        // Id 11 adds no coins and only calls UIEvent's all-props purchase.
        case 11:
            //道具加成
            UIEvent.m_UIevent.button_PayAllProps();
            break;
        }
	}
}
