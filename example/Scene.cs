/*
 * Drives the ad and ragdoll components through one scripted scene: it sets up ads, starts a level,
 * advances the stub clock two seconds, then kills a ragdoll and requests an ad.
 */
using System.Reflection;
using UnityEngine;

var ads = new GameObject ("Ads").AddComponent<AdsManager> ();
// UnityGameID is non-public, so reflection writes it; it must be set before Awake reads it.
typeof (AdsManager).GetField ("UnityGameID", BindingFlags.Instance | BindingFlags.NonPublic).SetValue (ads, "1234567");
ads.SendMessage ("Awake");
ads.SendMessage ("Start");
new GameObject ("Level").AddComponent<AdShowManager> ().SendMessage ("Start");
MonoBehaviour.Tick (2);
var replace = new GameObject ("Ragdoll", new GameObject ("Enemy")).AddComponent<AS_RagdollReplace> ();
replace.gameObject.AddComponent<AudioSource> ();
replace.deathSounds = [new AudioClip { name = "death1" }, new AudioClip { name = "death2" }];
replace.SendMessage ("Start");
Debug.Log ("LootAtObject: " + replace.LootAtObject.name);
AdsManager.Instance.Show_Unity_Admob ();
