// Stand-in for the project's AdMob ad manager: no network and no ads; it logs each ad asked for.
using UnityEngine;

public class admob_mannager {
	public static readonly admob_mannager Instance = new admob_mannager ();

	public void Showbanner () {
		Debug.Log ("Ad asked for: banner");
	}
	public void ShowInstantiate () {
		Debug.Log ("Ad asked for: interstitial");
	}
}
