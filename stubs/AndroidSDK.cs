// Stand-in for the billing SDK: it answers unpaid
using System;

public class AndroidSDK
{
	public static AndroidSDK _instance = new AndroidSDK ();
	public int product;

	public void pay (int id)
	{
		product = id;
		Console.WriteLine ("pay for product " + id + ": unpaid");
	}
}
