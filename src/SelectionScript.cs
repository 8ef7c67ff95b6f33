using UnityEngine;
using System.Collections;
using GoogleMobileAds.Api;
using UnityEngine.UI;
using PELDERIXAndroidInApp;


public class SelectionScript : MonoBehaviour, IinAppPurchaseEvents
{
	SoundEffectPlay MSState;
	private static InterstitialAd interstitial;
	public GameObject FadeObject;
	bool settingClick = true;
	int randomGP;

	void Start ()
	{
		MSState = GameObject.Find ("SoundEffects").GetComponent<SoundEffectPlay> ();
		FadeObject.GetComponent<EasyTween> ().OpenCloseObjectAnimation ();
		GameObject.Find ("TotalCoinsShow").GetComponent<Text> ().text = string.Format ("{0:00}", PlayerPrefs.GetInt ("TotalCoins"));

		if (PlayerPrefs.GetInt ("Music") == 0) {
			GameObject.Find ("BackgroundMusic").GetComponent<AudioSource> ().Play ();
			GameObject.Find ("SoundButton").gameObject.GetComponent<UnityEngine.UI.Image> ().sprite = Resources.Load<Sprite> ("UI/sound-on");

		} else if (PlayerPrefs.GetInt ("Music") == 1) {
			GameObject.Find ("BackgroundMusic").GetComponent<AudioSource> ().Pause ();
			GameObject.Find ("SoundButton").gameObject.GetComponent<UnityEngine.UI.Image> ().sprite = Resources.Load<Sprite> ("UI/sound-off");
		}

		InvokeRepeating ("eyeCloseAnimation1", 1.0f, 2.0f);
		InvokeRepeating ("eyeCloseAnimation2", 0.8f, 2.2f);
		InvokeRepeating ("eyeCloseAnimation3", 1.3f, 1.8f);
		InvokeRepeating ("eyeCloseAnimation4", 0.5f, 2.2f);

		if (PlayerPrefs.GetInt ("Character2Unlock") == 1 || PlayerPrefs.GetInt ("UnlockAllCharacters") == 1) {
			GameObject.Find ("Lock1").SetActive (false);
			GameObject.Find ("CoinsUnlock").SetActive (false);
			GameObject.Find ("Character2").GetComponent<Button> ().interactable = true;
		}
		if (PlayerPrefs.GetInt ("UnlockAllCharacters") == 1) {
			GameObject.Find ("Lock2").SetActive (false);
			GameObject.Find ("Lock3").SetActive (false);
			GameObject.Find ("Character3").GetComponent<Button> ().interactable = true;
			GameObject.Find ("Character4").GetComponent<Button> ().interactable = true;
		}
		RequestInterstitial ();
		PelderixAdSdk.MelrovikAds.logScreen ("SelectionScreen");
	}

	public void eyeCloseAnimation1 ()
	{
		StartCoroutine ("EyesAnim1");
	}

	IEnumerator EyesAnim1 ()
	{
		yield return new WaitForSeconds (0.5f);
		GameObject.Find ("Character1").GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Selections-Screen/thumb-1-1");

		yield return new WaitForSeconds (0.3f);
		GameObject.Find ("Character1").GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Selections-Screen/thumb-1");

	}


	public void eyeCloseAnimation2 ()
	{
		StartCoroutine ("EyesAnim2");
	}

	IEnumerator EyesAnim2 ()
	{

		yield return new WaitForSeconds (0.5f);
		GameObject.Find ("Character2").GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Selections-Screen/thumb-2-1");

		yield return new WaitForSeconds (0.3f);
		GameObject.Find ("Character2").GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Selections-Screen/thumb-2");
	}

	public void eyeCloseAnimation3 ()
	{
		StartCoroutine ("EyesAnim3");
	}

	IEnumerator EyesAnim3 ()
	{
		yield return new WaitForSeconds (0.5f);
		GameObject.Find ("Character3").GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Selections-Screen/thumb-3-1");

		yield return new WaitForSeconds (0.3f);
		GameObject.Find ("Character3").GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Selections-Screen/thumb-3");
	}

	public void eyeCloseAnimation4 ()
	{
		StartCoroutine ("EyesAnim4");
	}

	IEnumerator EyesAnim4 ()
	{
		yield return new WaitForSeconds (0.5f);
		GameObject.Find ("Character4").GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Selections-Screen/thumb-4-1");

		yield return new WaitForSeconds (0.3f);
		GameObject.Find ("Character4").GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Selections-Screen/thumb-4");
	}

	void Update ()
	{
	}

	public void musicButton (RectTransform image)
	{
		MSState.audioClipSound (0, 0.0f);
		if (PlayerPrefs.GetInt ("Music") == 0) {
			GameObject.Find ("BackgroundMusic").GetComponent<AudioSource> ().Pause ();
			GameObject.Find ("SoundButton").gameObject.GetComponent<UnityEngine.UI.Image> ().sprite = UnityEngine.Resources.Load<UnityEngine.Sprite> ("UI/sound-off");
			PlayerPrefs.SetInt ("Music", 1);
		 
		} else {
			GameObject.Find ("BackgroundMusic").GetComponent<AudioSource> ().Play ();
			GameObject.Find ("SoundButton").gameObject.GetComponent<UnityEngine.UI.Image> ().sprite = UnityEngine.Resources.Load<UnityEngine.Sprite> ("UI/sound-on");
			PlayerPrefs.SetInt ("Music", 0);
		}
	}

	public void settingBtnClick ()
	{
		MSState.audioClipSound (0, 0.0f);

		GameObject.Find ("SettingButton").GetComponent<Button> ().interactable = false;

		if (settingClick == true) {
			settingClick = false;
			GameObject.Find ("HomeButton").AddComponent<TweenPosition> ();
			GameObject.Find ("HomeButton").GetComponent<TweenPosition> ().from = new Vector2 (260f, 400f);
			GameObject.Find ("HomeButton").GetComponent<TweenPosition> ().to = new Vector2 (260f, 290f);
			GameObject.Find ("HomeButton").GetComponent<TweenPosition> ().duration = 0.2f;
			GameObject.Find ("HomeButton").GetComponent<TweenPosition> ().enabled = true;

			GameObject.Find ("SoundButton").AddComponent<TweenPosition> ();
			GameObject.Find ("SoundButton").GetComponent<TweenPosition> ().from = new Vector2 (260f, 400f);
			GameObject.Find ("SoundButton").GetComponent<TweenPosition> ().to = new Vector2 (260f, 180f);
			GameObject.Find ("SoundButton").GetComponent<TweenPosition> ().duration = 0.2f;
			GameObject.Find ("SoundButton").GetComponent<TweenPosition> ().delay = 0.4f;
			GameObject.Find ("SoundButton").GetComponent<TweenPosition> ().enabled = true;
			GameObject.Find ("SoundButton").GetComponent<TweenPosition> ().AddOnFinished (settigAnimFinish);

		} else {

			settingClick = true;
			GameObject.Find ("HomeButton").AddComponent<TweenPosition> ();
			GameObject.Find ("HomeButton").GetComponent<TweenPosition> ().from = new Vector2 (260f, 290f);
			GameObject.Find ("HomeButton").GetComponent<TweenPosition> ().to = new Vector2 (260f, 400f);
			GameObject.Find ("HomeButton").GetComponent<TweenPosition> ().AddOnFinished (settigAnimFinish);
			GameObject.Find ("HomeButton").GetComponent<TweenPosition> ().duration = 0.2f;
			GameObject.Find ("HomeButton").GetComponent<TweenPosition> ().delay = 0.4f;
			GameObject.Find ("HomeButton").GetComponent<TweenPosition> ().enabled = true;

			GameObject.Find ("SoundButton").AddComponent<TweenPosition> ();
			GameObject.Find ("SoundButton").GetComponent<TweenPosition> ().from = new Vector2 (260f, 180f);
			GameObject.Find ("SoundButton").GetComponent<TweenPosition> ().to = new Vector2 (260f, 400f);
			GameObject.Find ("SoundButton").GetComponent<TweenPosition> ().duration = 0.2f;
			GameObject.Find ("SoundButton").GetComponent<TweenPosition> ().delay = 0.2f;
			GameObject.Find ("SoundButton").GetComponent<TweenPosition> ().enabled = true;
		}
	}

	public void settigAnimFinish ()
	{
		GameObject.Find ("SettingButton").GetComponent<Button> ().interactable = true;
		Destroy (GameObject.Find ("HomeButton").GetComponent<TweenPosition> ());
		Destroy (GameObject.Find ("SoundButton").GetComponent<TweenPosition> ());
	}

	public void SoundButton ()
	{
		MSState.audioClipSound (0, 0.0f);
		if (PlayerPrefs.GetInt ("Sound") == 0) {
			PlayerPrefs.SetInt ("Sound", 1);
		} else {
			PlayerPrefs.SetInt ("Sound", 0);
		}
	}

	public void backButton ()
	{
		MSState.audioClipSound (0, 0.0f);
		Destroy (GameObject.Find ("BackgroundMusic"));
		Destroy (GameObject.Find ("AppTrackerAndroid"));
		Destroy (GameObject.Find ("Chartboost"));
		Application.LoadLevel ("MainMenu");
	}

	public void LoadLevel (int characterNo)
	{
		MSState.audioClipSound (15, 0.0f);
		StaticVariables.CharacterSelect = characterNo;
		StaticVariables.gamePlayNo = randomValueFunction ();
		StaticVariables.LastGamePlayed = StaticVariables.gamePlayNo;
		print ("Game Select" + StaticVariables.gamePlayNo);
		StartCoroutine ("AnimDelay");
	}

	public int randomValueFunction ()
	{
		randomGP = Random.Range (1, 11);


		if (randomGP == 1 || randomGP == 4 || randomGP == 7 || randomGP == 10) {
			if (randomGP != StaticVariables.LastGamePlayed) {
				return randomGP;
			}else
				return randomValueFunction ();
		}else{
			return randomValueFunction ();
		}
	}

	IEnumerator AnimDelay ()
	{
		yield return new WaitForSeconds (0.0f);
		if (StaticVariables.CharacterSelect == 1) {
			GameObject.Find ("Character1").AddComponent<TweenScale> ();
			GameObject.Find ("Character1").GetComponent<TweenScale> ().from = new Vector2 (1f, 1f);
			GameObject.Find ("Character1").GetComponent<TweenScale> ().to = new Vector2 (1.1f, 1.1f);
			GameObject.Find ("Character1").GetComponent<TweenScale> ().duration = 0.15f;
			GameObject.Find ("Character1").GetComponent<TweenScale> ().enabled = true;

			yield return new WaitForSeconds (0.15f);
			Destroy (GameObject.Find ("Character1").GetComponent<TweenScale> ());
			yield return new WaitForSeconds (0.01f);
			GameObject.Find ("Character1").AddComponent<TweenScale> ();
			GameObject.Find ("Character1").GetComponent<TweenScale> ().from = new Vector2 (1.1f, 1.1f);
			GameObject.Find ("Character1").GetComponent<TweenScale> ().to = new Vector2 (1f, 1f);
			GameObject.Find ("Character1").GetComponent<TweenScale> ().duration = 0.03f;
			GameObject.Find ("Character1").GetComponent<TweenScale> ().enabled = true;
			yield return new WaitForSeconds (0.03f);
			Destroy (GameObject.Find ("Character1").GetComponent<TweenScale> ());
		} else if (StaticVariables.CharacterSelect == 2) {
			GameObject.Find ("Character2").AddComponent<TweenScale> ();
			GameObject.Find ("Character2").GetComponent<TweenScale> ().from = new Vector2 (1f, 1f);
			GameObject.Find ("Character2").GetComponent<TweenScale> ().to = new Vector2 (1.1f, 1.1f);
			GameObject.Find ("Character2").GetComponent<TweenScale> ().duration = 0.15f;
			GameObject.Find ("Character2").GetComponent<TweenScale> ().enabled = true;

			yield return new WaitForSeconds (0.15f);
			Destroy (GameObject.Find ("Character2").GetComponent<TweenScale> ());
			yield return new WaitForSeconds (0.01f);
			GameObject.Find ("Character2").AddComponent<TweenScale> ();
			GameObject.Find ("Character2").GetComponent<TweenScale> ().from = new Vector2 (1.1f, 1.1f);
			GameObject.Find ("Character2").GetComponent<TweenScale> ().to = new Vector2 (1f, 1f);
			GameObject.Find ("Character2").GetComponent<TweenScale> ().duration = 0.03f;
			GameObject.Find ("Character2").GetComponent<TweenScale> ().enabled = true;
			yield return new WaitForSeconds (0.03f);
			Destroy (GameObject.Find ("Character2").GetComponent<TweenScale> ());
		} else if (StaticVariables.CharacterSelect == 3) {
			GameObject.Find ("Character3").AddComponent<TweenScale> ();
			GameObject.Find ("Character3").GetComponent<TweenScale> ().from = new Vector2 (1f, 1f);
			GameObject.Find ("Character3").GetComponent<TweenScale> ().to = new Vector2 (1.1f, 1.1f);
			GameObject.Find ("Character3").GetComponent<TweenScale> ().duration = 0.15f;
			GameObject.Find ("Character3").GetComponent<TweenScale> ().enabled = true;

			yield return new WaitForSeconds (0.15f);
			Destroy (GameObject.Find ("Character3").GetComponent<TweenScale> ());
			yield return new WaitForSeconds (0.01f);
			GameObject.Find ("Character3").AddComponent<TweenScale> ();
			GameObject.Find ("Character3").GetComponent<TweenScale> ().from = new Vector2 (1.1f, 1.1f);
			GameObject.Find ("Character3").GetComponent<TweenScale> ().to = new Vector2 (1f, 1f);
			GameObject.Find ("Character3").GetComponent<TweenScale> ().duration = 0.03f;
			GameObject.Find ("Character3").GetComponent<TweenScale> ().enabled = true;
			yield return new WaitForSeconds (0.03f);
			Destroy (GameObject.Find ("Character3").GetComponent<TweenScale> ());
		} else if (StaticVariables.CharacterSelect == 4) {
			GameObject.Find ("Character4").AddComponent<TweenScale> ();
			GameObject.Find ("Character4").GetComponent<TweenScale> ().from = new Vector2 (1f, 1f);
			GameObject.Find ("Character4").GetComponent<TweenScale> ().to = new Vector2 (1.1f, 1.1f);
			GameObject.Find ("Character4").GetComponent<TweenScale> ().duration = 0.15f;
			GameObject.Find ("Character4").GetComponent<TweenScale> ().enabled = true;

			yield return new WaitForSeconds (0.15f);
			Destroy (GameObject.Find ("Character4").GetComponent<TweenScale> ());
			yield return new WaitForSeconds (0.01f);
			GameObject.Find ("Character4").AddComponent<TweenScale> ();
			GameObject.Find ("Character4").GetComponent<TweenScale> ().from = new Vector2 (1.1f, 1.1f);
			GameObject.Find ("Character4").GetComponent<TweenScale> ().to = new Vector2 (1f, 1f);
			GameObject.Find ("Character4").GetComponent<TweenScale> ().duration = 0.03f;
			GameObject.Find ("Character4").GetComponent<TweenScale> ().enabled = true;
			yield return new WaitForSeconds (0.03f);
			Destroy (GameObject.Find ("Character4").GetComponent<TweenScale> ());
		}

		yield return new WaitForSeconds (0.25f);
		FadeObject.SetActive (true);
		FadeObject.GetComponent<EasyTween> ().OpenCloseObjectAnimation ();
	}

	public void LoadScene ()
	{
		if (StaticVariables.gamePlayNo == 1) {
			Application.LoadLevel ("MouthCancerGP1");	
		} else if (StaticVariables.gamePlayNo == 4) {
			Application.LoadLevel ("SkinCancerGP1");
		} else if (StaticVariables.gamePlayNo == 7) {
			Application.LoadLevel ("BrainTumorCancerGP1");
		} else if (StaticVariables.gamePlayNo == 10) {
			Application.LoadLevel ("KidneyCancerGP1");
		}
		ShowInterstitial ();	
	}

	public void UnlockCharacter2 ()
	{
		
		if (PlayerPrefs.GetInt ("TotalCoins") >= 200) {
			MSState.audioClipSound (15, 0.0f);
			PlayerPrefs.SetInt ("Character2Unlock", 1);
			GameObject.Find ("Lock1").SetActive (false);
			GameObject.Find ("CoinsUnlock").SetActive (false);
			GameObject.Find ("Character2").GetComponent<Button> ().interactable = true;
			PlayerPrefs.SetInt ("TotalCoins", PlayerPrefs.GetInt ("TotalCoins") - 200);
			GameObject.Find ("TotalCoinsShow").GetComponent<Text> ().text = string.Format ("{0:00}", PlayerPrefs.GetInt ("TotalCoins"));
		} else {
			AndroidInAppPurchases.PurchaseItem ("com.syrinia.cancer.surgerysimulator.unlockall", this);
		}
	}

	public void UnlockScreen ()
	{
		AndroidInAppPurchases.PurchaseItem ("com.syrinia.cancer.surgerysimulator.unlockall", this);
	}

	void clickEventFunction ()
	{

	}

	public void PurchaseSuccessful (string SKU)
	{
		print ("Successfull Inapp Purchase" + SKU);
		if (SKU == "com.syrinia.cancer.surgerysimulator.unlockall") {
			PlayerPrefs.SetInt ("UnlockAllCharacters", 1);
			PlayerPrefs.SetInt ("Character2Unlock", 1);
			GameObject.Find ("CoinsUnlock").SetActive (false);
			GameObject.Find ("Lock1").SetActive (false);
			GameObject.Find ("Lock2").SetActive (false);
			GameObject.Find ("Lock3").SetActive (false);
			GameObject.Find ("Character2").GetComponent<Button> ().interactable = true;
			GameObject.Find ("Character3").GetComponent<Button> ().interactable = true;
			GameObject.Find ("Character4").GetComponent<Button> ().interactable = true;
		}
	}

	public void RequestInterstitial ()
	{
		print ("ReqAdmob");
		#if UNITY_ANDROID
		string adUnitId = "YOUR_ADMOB_INTERSTITIAL_AD_UNIT_ID";
		#else
		string adUnitId = "unexpected_platform";
		#endif   
		interstitial = new InterstitialAd (adUnitId);
		AdRequest request = new AdRequest.Builder ().Build ();
		interstitial.LoadAd (request);
	}
	public void ShowInterstitial ()
	{
		if (interstitial.IsLoaded ()) {
			print ("jordan123");
			interstitial.Show ();
			RequestInterstitial ();
		} else {
			print ("jordan");
			AlternateAdCall.CallInterstitialAd ("AdFail");
		}
	}

}
