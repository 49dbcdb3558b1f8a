/*
 * Keeps spawned road pickups in a list so that DestroyAnything can destroy them all and empty it.
 * Each InstantiateGoldAndMagnet call adds one gold and one magnet, and Reset hides the bomb.
 */
using System.Collections.Generic;
using UnityEngine;

public class JoyEvent : MonoBehaviour
{
	public static JoyEvent m_joyevent;
	public GameObject _Bomb;
	public List<GameObject> _RoadObjects = new List<GameObject> ();

	void Awake ()
	{
		m_joyevent = this;
	}

	public void InstantiateGoldAndMagnet (int bothTimes)
	{
		_RoadObjects.Add (new GameObject ("Gold " + bothTimes));
		_RoadObjects.Add (new GameObject ("Magnet " + bothTimes));
	}

	public void DestroyAnything ()
	{
		_RoadObjects.ForEach (Destroy);
		_RoadObjects.Clear ();
	}

	public void Reset ()
	{
		_Bomb.SetActive (false);
	}
}
