/*
 * Awake publishes the instance statically, and _bothTimes is a public counter.
 */
using UnityEngine;

public class RoadBoth : MonoBehaviour
{
	public static RoadBoth m_roadboth;
	public int _bothTimes;

	void Awake ()
	{
		m_roadboth = this;
	}
}
