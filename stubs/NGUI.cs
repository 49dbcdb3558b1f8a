// Stand-in for NGUI: a label and a tween that print
using System;
using UnityEngine;

public class UILabel : MonoBehaviour
{
	string m_text;

	public string text
	{
		get { return m_text; }
		set { Console.WriteLine (gameObject.name + ": " + (m_text = value)); }
	}
}

public class TweenPosition : MonoBehaviour
{
	public string played;

	public void Play ()
	{
		Console.WriteLine (gameObject.name + " slides " + (played = "in"));
	}

	public void PlayReverse ()
	{
		Console.WriteLine (gameObject.name + " slides " + (played = "out"));
	}
}
