/*
 * Keeps HUD counters that only grow: refreshCoins adds its argument to the coin total,
 * refreshReviveNum adds one, and each one rewrites its label.
 */
using UnityEngine;

public class UIHUD : MonoBehaviour
{
	public static UIHUD _UIHUD;
	public UILabel _Label_Coins;
	public UILabel _Label_Revive;
	int m_coins;
	int m_reviveNum;

	void Awake ()
	{
		_UIHUD = this;
	}

	public void refreshCoins (int num)
	{
		m_coins += num;
		_Label_Coins.text = "" + m_coins;
	}

	public void refreshReviveNum ()
	{
		m_reviveNum++;
		_Label_Revive.text = "" + m_reviveNum;
	}
}
