/*
 * Builds a small scene for the UI scripts and drives it from standard input. LoadScene puts
 * UIEvent, UIAchievement, UIBuyCoins, UIHUD, JoyEvent and RoadBoth on one root, and adds the
 * eleven panels, labels, tween, target car, bomb and game-over panel that those scripts reach
 * through fields and child paths. Main reads one command per line: "wait N" advances Time by N
 * seconds, and any other first word is called as a public method declared on UIBuyCoins._Instance
 * or UIAchievement._UIAchievement.
 */
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;

public class Example
{
	public static void LoadScene ()
	{
		GameObject ui = new GameObject ("UI Root");
		UIEvent uiEvent = ui.AddComponent<UIEvent> ();
		uiEvent.UI_arr = Enumerable.Range (0, 11).Select (i => new GameObject ("Panel " + i)).ToArray ();
		GameObject gold = new GameObject ("Sprite_Gold");
		// refreshGoldLabel finds the gold label by the path Sprite_Gold/Label_GoldNum under panel
		// 2, so these names and this parent must match it.
		gold.transform.SetParent (uiEvent.UI_arr [2].transform);
		label (gold, "Label_GoldNum");
		(uiEvent._TargetCar = new GameObject ("TargetCar")).AddComponent<Rigidbody> ();
		GameObject achievement = ui.AddComponent<UIAchievement> ()._Achievement = new GameObject ("Achievement");
		achievement.AddComponent<TweenPosition> ();
		label (achievement, "Label_Title");
		label (achievement, "Label_Info");
		label (achievement, "Label_Gold");
		ui.AddComponent<UIBuyCoins> ();
		UIHUD hud = ui.AddComponent<UIHUD> ();
		hud._Label_Coins = label (ui, "HUD Coins");
		hud._Label_Revive = label (ui, "HUD Revives");
		ui.AddComponent<JoyEvent> ()._Bomb = new GameObject ("Bomb");
		ui.AddComponent<RoadBoth> ();
		gameOverData.getInstance ()._GameOverSecond = new GameObject ("GameOverSecond");
	}

	static UILabel label (GameObject parent, string name)
	{
		GameObject gameObject = new GameObject (name);
		gameObject.transform.SetParent (parent.transform);
		return gameObject.AddComponent<UILabel> ();
	}

	public static void Main ()
	{
		LoadScene ();
		for (string line; (line = Console.ReadLine ()) != null;) {
			string[] words = line.Split (' ');
			bool pressed = words [0] == "wait";
			if (pressed) {
				Time.Pass (float.Parse (words [1]));
			}
			foreach (var script in new MonoBehaviour[] { UIBuyCoins._Instance, UIAchievement._UIAchievement }) {
				MethodInfo button = script.GetType ().GetMethod (words [0], BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
				// Parameters take the words after the name, in order, through Convert.ChangeType,
				// and too few words throw. Names ending in "Callback" are never invoked, even when
				// such a method exists.
				if (button != null && !words [0].EndsWith ("Callback")) {
					button.Invoke (script, button.GetParameters ().Select ((p, i) => Convert.ChangeType (words [i + 1], p.ParameterType)).ToArray ());
					pressed = true;
				}
			}
			if (!pressed) {
				Console.WriteLine ("no button " + words [0]);
			}
		}
	}
}
