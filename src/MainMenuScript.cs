/*
 * Runs the main menu. On Start it finds the sound player and runs the fade animation. It also
 * plays or pauses the background music based on the saved "Music" preference, and starts staggered
 * intro animations built from short-lived TweenScale components added to named scene objects. Two
 * repeating timers run alongside: one blinks the light every second, and one polls for an
 * interstitial ad until one is shown. Button handlers play a click sound, then open a page or
 * start the fade. Network callbacks pass the fetched data, or null on failure, into the ad SDK's
 * init.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using ChartboostSDK;
using GssAdSdk;

public class MainMenuScript : GSSNetworkHandlerDelegate
{
		/// <summary>
		/// FadeObject must be set in the inspector; its EasyTween runs once in Start and again in
		/// PlayButtonPress.
		/// </summary>
		public GameObject character, FadeObject;

		/// <summary>
		/// Found by name in Start; the button handlers rely on it being set.
		/// </summary>
		SoundEffectPlay MSState;
	
		void Awake ()
		{
		}
		void Start ()
		{
			MSState = GameObject.Find ("SoundEffects").GetComponent<SoundEffectPlay> ();
			FadeObject.GetComponent<EasyTween>().OpenCloseObjectAnimation();

			// A value of 0 plays the music and 1 pauses it; any other stored value leaves the
			// source untouched. A missing key reads as 0, so the music plays on first launch.
			if(PlayerPrefs.GetInt("Music") == 0)
			{
				GameObject.Find ("BackgroundMusic").GetComponent<AudioSource> ().Play ();
			}
			else if(PlayerPrefs.GetInt("Music") == 1)
			{
				GameObject.Find ("BackgroundMusic").GetComponent<AudioSource> ().Pause ();
			}
			StartCoroutine ("buttonsAnimation");
			StartCoroutine ("AmbulanceAnimation");
			// Each second a new LightAnimation hides the light at 0.5 s and shows it again at 0.8
			// s, so the light is off for 0.3 s of every second.
			InvokeRepeating ("LightAnimationRepeat", 1.0F, 1.0F);

			initializeSDK ();
			callAds ();
			TenlogixAds.logScreen ("Splash");

		}

		public void LightAnimationRepeat ()
		{
			StartCoroutine ("LightAnimation");
		}

		IEnumerator LightAnimation ()
		{
				yield return new WaitForSeconds (0.5f);

				GameObject.Find ("Light").GetComponent<Image> ().enabled = false;


				yield return new WaitForSeconds (0.3f);
				GameObject.Find ("Light").GetComponent<Image> ().enabled = true;

	
		}
	
		IEnumerator AmbulanceAnimation ()
		{

				yield return new WaitForSeconds (1.5f);

				// Each step adds a fresh TweenScale, sets it up, waits its duration and destroys
				// it, so the next GetComponent finds only the new one. The ambulance grows from
				// 0.5 to 1.2 in 0.15 s, then settles to 1 in 0.03 s.
				GameObject.Find ("Ambulance").AddComponent<TweenScale> ();
				GameObject.Find ("Ambulance").GetComponent<TweenScale> ().from = new Vector2 (0.5f, 0.5f);
				GameObject.Find ("Ambulance").GetComponent<TweenScale> ().to = new Vector2 (1.2f, 1.2f);
				GameObject.Find ("Ambulance").GetComponent<TweenScale> ().duration = 0.15f;
				GameObject.Find ("Ambulance").GetComponent<TweenScale> ().enabled = true;
		
		
		
				yield return new WaitForSeconds (0.15f);
		
				Destroy (GameObject.Find ("Ambulance").GetComponent<TweenScale> ());
		
				yield return new WaitForSeconds (0.01f);
		
				GameObject.Find ("Ambulance").AddComponent<TweenScale> ();
				GameObject.Find ("Ambulance").GetComponent<TweenScale> ().from = new Vector2 (1.2f, 1.2f);
				GameObject.Find ("Ambulance").GetComponent<TweenScale> ().to = new Vector2 (1f, 1f);
				GameObject.Find ("Ambulance").GetComponent<TweenScale> ().duration = 0.03f;
				GameObject.Find ("Ambulance").GetComponent<TweenScale> ().enabled = true;
		
				yield return new WaitForSeconds (0.03f);
		
				Destroy (GameObject.Find ("Ambulance").GetComponent<TweenScale> ());

		}

		IEnumerator buttonsAnimation ()
		{
		
				yield return new WaitForSeconds (0.5f);
		
				GameObject.Find ("Play").AddComponent<TweenScale> ();
				GameObject.Find ("Play").GetComponent<TweenScale> ().from = new Vector2 (0f, 0f);
				GameObject.Find ("Play").GetComponent<TweenScale> ().to = new Vector2 (1.2f, 1.2f);
				GameObject.Find ("Play").GetComponent<TweenScale> ().duration = 0.15f;
				GameObject.Find ("Play").GetComponent<TweenScale> ().enabled = true;
		
		
		
				yield return new WaitForSeconds (0.15f);
		
				Destroy (GameObject.Find ("Play").GetComponent<TweenScale> ());
		
				yield return new WaitForSeconds (0.1f);

				GameObject.Find ("Play").AddComponent<TweenScale> ();
				GameObject.Find ("Play").GetComponent<TweenScale> ().from = new Vector2 (1.2f, 1.2f);
				GameObject.Find ("Play").GetComponent<TweenScale> ().to = new Vector2 (1f, 1f);
				GameObject.Find ("Play").GetComponent<TweenScale> ().duration = 0.03f;
				GameObject.Find ("Play").GetComponent<TweenScale> ().enabled = true;
				
				// The 0.03 s settle ends with the wait, as the ambulance's does, so the button
				// reaches scale 1 before the component is removed.
				yield return new WaitForSeconds (0.03f);
				
				Destroy (GameObject.Find ("Play").GetComponent<TweenScale> ());
				
				yield return new WaitForSeconds (0.3f);
				
				
				// This last tween is never destroyed, and with PingPong the Play button keeps
				// pulsing between 1 and 0.8 every 0.5 s.
				GameObject.Find ("Play").AddComponent<TweenScale> ();
				GameObject.Find ("Play").GetComponent<TweenScale> ().from = new Vector2 (1f, 1f);
				GameObject.Find ("Play").GetComponent<TweenScale> ().to = new Vector2 (0.8f, 0.8f);
				GameObject.Find ("Play").GetComponent<TweenScale> ().duration = 0.5f;
				GameObject.Find ("Play").GetComponent<TweenScale> ().enabled = true;
				GameObject.Find ("Play").GetComponent<TweenScale> ().style = UITweener.Style.PingPong;

				yield return new WaitForSeconds (0.2f);
				
				// Counting the waits gives 0.5+0.15+0.1+0.03+0.3+0.2 = 1.28 s after Start for the
				// rate button, and 1.48 s for the more-apps button.
				GameObject.Find ("RateAppButton").GetComponent<TweenPosition> ().enabled = true;
				
				yield return new WaitForSeconds (0.2f);
				
				GameObject.Find ("MoreAppButton").GetComponent<TweenPosition> ().enabled = true;
				
				
		}

		void Update ()
		{

		}

		public void DestoryTween (GameObject GameObj)
		{
				Destroy (GameObj.GetComponent<TweenPosition> ());
		}
		
		public void PlayButtonPress()
		{
			MSState.audioClipSound (0, 0f);

			FadeObject.SetActive(true);
			FadeObject.GetComponent<EasyTween>().OpenCloseObjectAnimation();
	
		}

		public void PrivacyClicked()
		{

			Application.OpenURL("http://kidsgames.example/privacy.html");
		}
		
		public void LoadScene()
		{
			// The analytics session is ended right after the scene load is requested.
			Application.LoadLevel ("SelectionScene");

			FlurryAgent.Instance.onEndSession();

		}

		public void MoreApps ()
		{
			MSState.audioClipSound (0, 0f);
			
			Application.OpenURL (AdNetworkID_Android.MORE_APPS_URL);
		}

		public void RateApp ()
		{
			MSState.audioClipSound (0, 0f);
			
			Application.OpenURL (AdNetworkID_Android.RateApp_URL);
		}


		public override void NetworkCallFailure (string errorMsg)
		{
			// On failure the ad SDK is still initialized, with null in place of the fetched data.
			TenlogixAds.init (null);
		}
		
		public override void NetworkCallSuccess (string data)
		{
			TenlogixAds.init (data);
		}

		void OnApplicationQuit ()
		{
			// The SDK quit hook runs only on Android and iPhone players.
			if(Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
				TenlogixAds.onApplicationQuit ();
		}
		
		void onApplicationPause (bool isPaused)
		{

		}
		
		void onApplicationResume (bool isPaused)
		{

		}

		private void initializeSDK ()
		{
			if (!TenlogixAds.tenlogixAdsSdk_initialized) {
		}
	}
	
		private void callAds ()
		{
			
		
				// Polls once per second, starting 0.1 s after Start.
				InvokeRepeating ("callChartAds", 0.1f, 1f);
			

		}

		private void callChartAds ()
		{
				// When an interstitial is ready, it is shown and polling stops; otherwise a cache
				// request is made and the next tick checks again.
				if (Chartboost.hasInterstitial (CBLocation.Default)) {

						Chartboost.showInterstitial (CBLocation.Default);
						print ("Chart");

						CancelInvoke ("callChartAds");
					
				} else {
						Chartboost.cacheInterstitial (CBLocation.Default);
				}
		}

}
