/*
 * Runs the example scene once through its entry point and keeps its console output for each test
 * to match. Tests then rerun parts of the scene under changed settings. The stubs' static state is
 * shared by all tests, so one test's changes can carry into another.
 */
using System;
using UnityEngine;
using UnityEngine.Advertisements;
using Xunit;

public class Tests
{
	/// <summary>
	/// Console output stays redirected to this writer after the scene has run.
	/// </summary>
	static string scene = Log (() => typeof (AdsManager).Assembly.EntryPoint.Invoke (null, [null]));

	static string Log (Action action)
	{
		var log = new System.IO.StringWriter ();
		Console.SetOut (log);
		action ();
		return log.ToString ();
	}

	[Fact]
	public void RagdollPlaysDeathSoundIfSoundOn ()
	{
		Assert.Matches ("Played death.\nLootAtObject: Enemy", scene);
		PlayerPrefs.SetInt ("sound", 0);
		Assert.Empty (Log (() => new GameObject ("Ragdoll").AddComponent<AS_RagdollReplace> ().SendMessage ("Start")));
	}

	[Fact]
	public void FirstAdsManagerStaysAndSetsUpAds ()
	{
		Assert.Contains ("1234567, test mode True", scene);
		var later = new GameObject ("Ads").AddComponent<AdsManager> ();
		Assert.Contains ("Game ID is null", Log (() => later.SendMessage ("Awake")));
		Assert.NotSame (later, AdsManager.Instance);
	}

	[Fact]
	public void AdsShowTwoSecondsIntoALevel ()
	{
		Assert.Matches ("banner .* at Bottom\n.*interstitial", scene);
		// One tick alone leaves the new level silent; a second tick reaches the two-second mark,
		// where "destroyed" appears.
		Assert.Empty (Log (() => { new GameObject ("Level").AddComponent<AdShowManager> ().SendMessage ("Start"); MonoBehaviour.Tick (1); }));
		Assert.Contains ("destroyed", Log (() => MonoBehaviour.Tick (1)));
	}

	[Fact]
	public void UnityVideoElseAdmobInterstitial ()
	{
		Assert.EndsWith ("video shown\n", scene);
		// With Unity Ads uninitialized, IsReady is false in the stub, so the AdMob interstitial is
		// expected.
		Advertisement.isInitialized = false;
		Assert.Contains ("interstitial", Log (AdsManager.Instance.Show_Unity_Admob));
	}
}
