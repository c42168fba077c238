using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.Advertisements;

public class AdShowManager : MonoBehaviour
{
	// Use this for initialization
	void Start ()
	{		
		// Wait two seconds after this scene starts before requesting any ads.
		Invoke("ShowAd",2f);	
	}
	void ShowAd ()
	{
		//admob ad only
		AdsManager.Instance.RequestBanner ();
		AdsManager.Instance.ShowAdmobInterstitial ();
	}
	// Update is called once per frame
	void Update ()
	{		
	}
}
