// Stand-in for the RiseSdk ads: a reward ad is watched at once
using System;

public class RiseSdk
{
	public enum AdEventType
	{
		FREE_COIN_SUC,
		FREE_COIN_FAIL
	}

	public static RiseSdk Instance = new RiseSdk ();
	public AdEventType result;

	public void ShowRewardAd (int rewardId)
	{
		RiseSdkListener.OnAdEvent (result, rewardId, "", 0);
	}

	public void Toast (string text)
	{
		Console.WriteLine (text);
	}
}

public class RiseSdkListener
{
	public static Action<RiseSdk.AdEventType, int, string, int> OnAdEvent;
}
