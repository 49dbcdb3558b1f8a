/*
 * A single static instance owns the spawned props. destroyAll destroys each one and then empties
 * the list, so a later call finds nothing.
 */
using System.Collections.Generic;
using UnityEngine;

public class produceProps
{
	static produceProps m_instance = new produceProps ();
	public List<GameObject> _Props = new List<GameObject> ();

	public static produceProps getInstance ()
	{
		return m_instance;
	}

	public void destroyAll ()
	{
		_Props.ForEach (Object.Destroy);
		_Props.Clear ();
	}
}
