// Stand-in for the Google Mobile Ads plug-in.
using UnityEngine;

namespace GoogleMobileAds.Api;

public class AdRequest
{
	public class Builder
	{
		public AdRequest Build () => new ();
	}
}

public enum AdSize { SmartBanner }
public enum AdPosition { Bottom }

public class BannerView (string adUnitId, AdSize size, AdPosition position)
{
	bool loaded;
	public void LoadAd (AdRequest request) => loaded = request != null;
	public void Show () { if (loaded) Debug.Log ($"AdMob banner {adUnitId} shown at {position}"); }
	public void Destroy () => Debug.Log ("AdMob banner destroyed");
}

public class InterstitialAd (string adUnitId)
{
	bool loaded;
	/// <summary>
	/// Loading completes at once here, unlike the real plug-in, where it finishes asynchronously.
	/// </summary>
	public void LoadAd (AdRequest request) => loaded = request != null;
	public bool IsLoaded () => loaded;
	public void Show () { loaded = false; Debug.Log ($"AdMob interstitial {adUnitId} shown"); }
}
