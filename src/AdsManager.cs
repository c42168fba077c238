using UnityEngine;
using UnityEngine.SceneManagement;
using GoogleMobileAds.Api;
using UnityEngine.Advertisements;

public class AdsManager : MonoBehaviour
{
	private static AdsManager _instance;

	[SerializeField]
	private string UnityGameID = string.Empty;
	public bool isTestMode = true;
	public string AdMobBannerID = string.Empty;
	public string AdMobInterstitialID = string.Empty;

	BannerView bannerView;
	InterstitialAd interstitialAd;
	AdRequest adRequest;

	public static AdsManager Instance {
		get {
			return _instance;
		}
	}

	void Awake ()
	{
		// Only the first instance persists across scene loads; later copies still run the Unity
		// Ads setup below.
		if (_instance == null) {
			_instance = this.GetComponent<AdsManager> ();
			DontDestroyOnLoad (this.gameObject);
			gameObject.name = "AdsManager";
		}
		// Unity Ads initializes once, and only with a non-empty game ID on a supported platform.
		if (string.IsNullOrEmpty (UnityGameID)) {
			Debug.Log ("Failed to initialize Unity Ads. Game ID is null or empty.");
		} else {
			if (Advertisement.isSupported) {
				if (!Advertisement.isInitialized) {
					Advertisement.Initialize (UnityGameID, isTestMode);
					//initializing unity ad
				}
			}
		}     
	}

	void Start ()
	{
		// One shared request is reused for every banner and interstitial load.
		adRequest = new AdRequest.Builder ().Build ();
	}
	//show admob
	public void RequestBanner ()
	{	
		bannerView?.Destroy ();
		bannerView = new BannerView (AdMobBannerID, AdSize.SmartBanner, AdPosition.Bottom); //AdMobBannerID = admob id for banner ad
		this.bannerView.LoadAd (adRequest);	
		this.bannerView.Show ();
	}

	//show admob
	void RequestInterstitial ()
	{
		interstitialAd = new InterstitialAd (AdMobInterstitialID);//AdMobInterstitialID = admob id for interstitial ad		
		interstitialAd.LoadAd (adRequest);
	}

	public void ShowAdmobInterstitial ()
	{  
		//if interstitial ad not loaded or failed
		if (this.interstitialAd == null || !this.interstitialAd.IsLoaded ()) {
			RequestInterstitial ();
		}
		//if interstitial ad is loaded then show
		if (this.interstitialAd.IsLoaded ()) {
			this.interstitialAd.Show ();
		}	
	}

	public void Show_Unity_Admob ()
	{
		//if unity video ad is ready then show
		if (Advertisement.IsReady ()) {
			Advertisement.Show ();
		} else { //if unity ad fails to display or not ready then show admob		
			ShowAdmobInterstitial (); 
		}
	}
}
