/*
 * A single static instance owns the AI car list: newCars appends three cars, and destroyAll
 * destroys every listed car and then empties the list.
 */
using System.Collections.Generic;
using UnityEngine;

public class produceAICar
{
	static produceAICar m_instance = new produceAICar ();
	public List<GameObject> _AICars = new List<GameObject> ();

	public static produceAICar getInstance ()
	{
		return m_instance;
	}

	public void newCars ()
	{
		for (int i = 0; i < 3; i++) {
			_AICars.Add (new GameObject ("AICar"));
		}
	}

	public void destroyAll ()
	{
		_AICars.ForEach (Object.Destroy);
		_AICars.Clear ();
	}
}
