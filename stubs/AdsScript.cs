// Stand-in for the ad service: there is none here, so an interstitial is only announced.
// UnityEngine.Advertisements holds only what makes UIManager's using directive compile.
namespace UnityEngine.Advertisements
{
	public static class Advertisement { }
}

public static class AdsScript
{
	public static void ShowAdmob() => System.Console.WriteLine("interstitial ad shown (no ad service here)");
}
