/*
 * Awake publishes the instance, and refreshGoldLabel writes Gameinfo's money total into the label
 * at Sprite_Gold/Label_GoldNum under panel 2.
 */
using UnityEngine;

public class UIEvent : MonoBehaviour
{
	public static UIEvent m_UIevent;
	public GameObject[] UI_arr;
	public GameObject _TargetCar;

	void Awake ()
	{
		m_UIevent = this;
	}

	public void refreshGoldLabel ()
	{
		UI_arr [2].transform.Find ("Sprite_Gold/Label_GoldNum").GetComponent<UILabel> ().text = "" + Gameinfo.m_gameinfo.LoadMoney ();
	}
}
