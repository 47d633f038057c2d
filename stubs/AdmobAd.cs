// Stand-in for the AdMob plug-in: there is no ad service here, so a request is logged.
public class AdmobAd {
	static AdmobAd instance = new AdmobAd();

	public static AdmobAd Instance(){
		return instance;
	}

	public void LoadInterstitialAd(){
		UnityEngine.Debug.Log("interstitial ad requested");
	}
}
