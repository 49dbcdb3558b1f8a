/*
 * A single static instance holds the second game-over panel, which closedGameOverSecond hides.
 */
using UnityEngine;

public class gameOverData
{
	static gameOverData m_instance = new gameOverData ();
	public GameObject _GameOverSecond;

	public static gameOverData getInstance ()
	{
		return m_instance;
	}

	public void closedGameOverSecond ()
	{
		_GameOverSecond.SetActive (false);
	}
}
