/*
 * Tests the shop and achievement scripts under xUnit, which makes a new Tests object for each
 * test, so each test runs LoadScene and gets fresh panels and UIHUD counters. Gameinfo money, the
 * AI car and prop lists, GameState and the Time queue are statics that carry over between tests,
 * so money checks compare with a value read at the start and not with zero.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class Tests
{
	UIBuyCoins shop;

	public Tests ()
	{
		Example.LoadScene ();
		shop = UIBuyCoins._Instance;
	}

	static GameObject panel (int i)
	{
		return UIEvent.m_UIevent.UI_arr [i];
	}

	static string goldLabel ()
	{
		return panel (2).transform.Find ("Sprite_Gold/Label_GoldNum").GetComponent<UILabel> ().text;
	}

	static int money ()
	{
		return Gameinfo.m_gameinfo.LoadMoney ();
	}

	[Fact]
	public void ButtonsCloseAndOpenPanels ()
	{
		shop.closeBuyAllCarUI ();
		shop.closeBuyAllPropsUI ();
		shop.button_Panel_Resurrection_NO ();
		Assert.All (new[] { 8, 9, 10 }, i => Assert.False (panel (i).activeSelf));
		shop.button_Rebirth ();
		shop.button_carPackage ();
		shop.button_shopPackage ();
		Assert.All (new[] { 8, 9, 10 }, i => Assert.True (panel (i).activeSelf));
	}

	[Fact]
	public void CoinPackIsAddedOnlyWhenPaid ()
	{
		int before = money ();
		// The stub SDK answers unpaid, so money stays the same until the callback adds 50000.
		shop.getCoins_50000 ();
		Assert.Equal (before, money ());
		shop.getCoins_50000_SDKCallback ();
		Assert.Equal ("" + (before + 50000), goldLabel ());
		Assert.False (panel (7).activeSelf);
	}

	[Fact]
	public void PayingButtonsAskForTheirProducts ()
	{
		Action[] buttons = { shop.getCoins_50000, shop.cmCoins1000, shop.cmCoins10000, shop.cmCoins20000, shop.cmCoins60000, shop.cmCoins80000, shop.cmCoins100000, shop.button_PayCar, shop.button_PayProps, shop.button_Panel_Resurrection_YES };
		// The stub keeps the last id passed to pay, so each button's request is read right after
		// it runs: getCoins_50000 and cmCoins10000 both ask for 1.
		Assert.Equal (new[] { 1, 0, 1, 2, 3, 4, 5, 9, 10, 8 }, buttons.Select (pay => { pay (); return AndroidSDK._instance.product; }));
		shop.button_PayCar_SDKCallback ();
		Assert.False (panel (8).activeSelf);
	}

	[Fact]
	public void EachWatchedAdGivesTwoHundredCoins ()
	{
		int before = money ();
		RiseSdk.Instance.result = RiseSdk.AdEventType.FREE_COIN_FAIL;
		// The stub ad reports its preset result at once, so the failed ad adds nothing and two
		// successes add 2 × 200 = 400.
		shop.button_carBuyCoins ();
		RiseSdk.Instance.result = RiseSdk.AdEventType.FREE_COIN_SUC;
		shop.button_carBuyCoins ();
		shop.button_carBuyCoins ();
		Assert.Equal ("" + (before + 400), goldLabel ());
	}

	[Fact]
	public void PaidReviveClearsTheRoadAndRestarts ()
	{
		int before = money ();
		produceAICar.getInstance ().newCars ();
		produceProps.getInstance ()._Props.Add (new GameObject ("Prop"));
		JoyEvent.m_joyevent.InstantiateGoldAndMagnet (0);
		// The lists are read before the callback, which refills them, so these are the old cars,
		// props and pickups that must end up off.
		var off = new[] { panel (10), gameOverData.getInstance ()._GameOverSecond, JoyEvent.m_joyevent._Bomb }.Concat (produceAICar.getInstance ()._AICars).Concat (produceProps.getInstance ()._Props).Concat (JoyEvent.m_joyevent._RoadObjects).ToList ();
		shop.button_Panel_Resurrection_YES_SDKCallback ();
		Assert.All (off, o => Assert.False (o.activeSelf));
		Assert.Equal (3, produceAICar.getInstance ()._AICars.Count);
		Assert.Equal (2, JoyEvent.m_joyevent._RoadObjects.Count);
		Assert.True (UIEvent.m_UIevent._TargetCar.GetComponent<Rigidbody> ().isKinematic);
		Assert.Equal (GameState._currentState.GameRestart, GameState.m_currentState);
		// Two revives must raise money by exactly 500, the amount SwitchAchevement pays for id 7.
		// The new UIHUD counts revives from zero, so its label reads "2".
		shop.button_Panel_Resurrection_YES_SDKCallback ();
		Assert.Equal (before + 500, money ());
		Assert.Equal ("2", UIHUD._UIHUD._Label_Revive.text);
	}

	[Fact]
	public void AchievementShowsThenSlidesOutAfterThreeSeconds ()
	{
		UIAchievement achievement = UIAchievement._UIAchievement;
		GameState.m_currentState = GameState._currentState.GameStart;
		// The new UIHUD starts at 0 coins, so in GameStart a reward of "100" shows as "100".
		achievement.showAchievement ("Title", "Info", "100");
		Assert.Equal ("100", UIHUD._UIHUD._Label_Coins.text);
		Assert.Equal ("Info", achievement._Achievement.transform.Find ("Label_Info").GetComponent<UILabel> ().text);
		GameState.m_currentState = GameState._currentState.SelectCar;
		achievement.showAchievement ("Title", "Info", "5");
		Assert.Equal ("" + money (), goldLabel ());
		TweenPosition tween = achievement._Achievement.GetComponent<TweenPosition> ();
		// Invoke uses a delay relative to the current time, so time carried over from other tests
		// doesn't matter: the pop-up stays in at 2 seconds and slides out at 3.
		Time.Pass (2);
		Assert.Equal ("in", tween.played);
		Time.Pass (1);
		Assert.Equal ("out", tween.played);
	}

	[Fact]
	public void AchievementQueueHoldsNineAndShowingTakesTheFirst ()
	{
		UIAchievement achievement = UIAchievement._UIAchievement;
		for (int id = 0; id < 10; id++) {
			// With ten slots, ids 0–8 fit and the last slot stays -1. Showing removes the first id
			// and pads the end with -1.
			achievement.pushAchievementToList (id);
		}
		Assert.Equal (new[] { 0, 1, 2, 3, 4, 5, 6, 7, 8, -1 }, achievement._AchievementList);
		achievement.showAchievement ("Title", "Info", "0");
		Assert.Equal (new[] { 1, 2, 3, 4, 5, 6, 7, 8, -1, -1 }, achievement._AchievementList);
	}
}
