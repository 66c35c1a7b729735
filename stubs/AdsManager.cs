// Stand-in for the ad service: shows no ad.
using UnityEngine;

public class AdsManager : MonoBehaviour {
	void ShowInstertitials()
	{
		System.Console.WriteLine("interstitial ad asked for");
	}
}
