/*
 * Runs the UI of a gameplay scene. On start it shows the saved coin total, applies the saved music
 * setting and hides one of two checklists. It then pops the tool buttons of the current
 * StaticVariables.gamePlayNo into view one after another, and pulses the checklist button every 6
 * seconds. Each pop adds a TweenScale, sets it, waits its duration and destroys it, so a button
 * carries at most one tween at a time. The same gamePlayNo value picks the buttons, the checklist
 * and the next scene, and FadingAnimFinish advances it. Start must run before any click handler,
 * because every handler plays its sound through MSState, which Start looks up.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class ButtonsAnimation : MonoBehaviour
{
	/// <summary>
	/// Sound player looked up by name in Start. Every click handler in this class calls it first,
	/// so none of them may run before Start has filled it.
	/// </summary>
	private SoundEffectPlay MSState;
	//To GamePlay1
	public GameObject MouthInjGP1, CatcherButtonGP1, TorchLightButtonGP1;
	//To GamePlay2
	public GameObject SuckerMouthGP2, SprayMouthGP2, DropperMoutGP2, CameraMouthGP2;
	//To GamePlay3
	public GameObject LazerMouthGP3, CottonMouthGP3, NeedleMoutGP3, BandageMouthGP3;
	//To Skin Gameplay1
	public GameObject CottonSkinGP1, SkinInjGP1, TorchLightSkinGP1;
	//To Skin Gameplay2
	public GameObject SuckerSkinGP2, LazerSkinGP2, DropperSkinGP2, SpraySkinGP2, NeedleSkinGP2, SprayBottleSkinGP2;
	//To Skin Gameplay3
	public GameObject IceSkinGP3, SkinGelGP3, BandageSkinGP3;
	//To Brain Tumor Gameplay1
	public GameObject HairMachineTumorGP1, TumorInjGP1, CottonTumorGP1, CameraTumorGP1;
	//To Brain Tumor Gameplay2
	public GameObject SuckerTumorGP2, SprayTumorGP2, DropperTumorGP2;
	//To Brain Tumor Gameplay3
	public GameObject LazerTumorGP3, NeedleTumorGP3, SprayBottleTumorGP3;
	//To Brain Tumor Gameplay4
	public GameObject IceTumorGP4, TumorGelGP4, BandageTumorGP4;
	//To Kidney Cancer Gameplay1
	public GameObject OxygenKidneyGP1, BPKidneyGP1, ThermometerKidneyGP1, XrayKidneyGP1, InjKidneyGP1;
	//To Kidney Cancer Gameplay2
	public GameObject CottonKidneyGP2, KnifeKidneyGP2, ScissorKidneyGP2, CameraKidneyGP2;
	//To Kidney Cancer Gameplay3
	public GameObject CottonKidneyGP3, GelKidneyGP3, NeedleKidneyGP3, BandageKidneyGP3;
	/// <summary>
	/// Fade overlay. Start and NextSceneLoad both run its EasyTween OpenCloseObjectAnimation, and
	/// NextSceneLoad activates the object first.
	/// </summary>
	public GameObject FadeObject;
	/// <summary>
	/// Switched on, with its Image, on every checklist click. The close branch of ToolCheckStart
	/// later disables only the Image and leaves the object active.
	/// </summary>
	public GameObject CoinsPanel;
	/// <summary>
	/// Its Button is made non-interactable for the whole of each checklist open or close animation
	/// in ToolCheckStart, and interactable again at the end.
	/// </summary>
	public GameObject checkListButton;
	/// <summary>
	/// True while a checklist is shown. ToolCheckStart reads it to choose between opening and
	/// closing, and flips it after its first 0.1 s wait. It starts false, so the first call opens.
	/// </summary>
	private bool isChecklistEnable;

	/// <summary>
	/// Order matters here. MSState is needed by every handler. The checklist hide must happen while
	/// both checklist objects are still active, because GameObject.Find returns only active
	/// objects.
	/// </summary>
	void Start()
	{
		// If no active object named SoundEffects exists, Find returns null and this GetComponent
		// call throws a NullReferenceException before the rest of Start runs.
		MSState = GameObject.Find ("SoundEffects").GetComponent<SoundEffectPlay> ();
		// The same call NextSceneLoad makes when leaving a scene is made here once on entry. It
		// does not activate FadeObject first, unlike NextSceneLoad.
		FadeObject.GetComponent<EasyTween> ().OpenCloseObjectAnimation ();
		// Shows the stored coin total with at least two digits: 7 becomes "07" and 123 stays
		// "123". A missing TotalCoins key reads as 0 and shows "00".
		GameObject.Find ("TotalCoinsShow").GetComponent<Text> ().text = string.Format ("{0:00}", PlayerPrefs.GetInt ("TotalCoins"));
		// Gameplay 5 is reached either as the skin route's second step or from the kidney route
		// (see FadingAnimFinish). Each route uses a different checklist object, so the one not in
		// use is switched off here.
		if (StaticVariables.gamePlayNo == 5) {
			// With the kidney flag set, checklist stays off and checklist1 is kept.
			// ToolCheckButtonClick makes the same choice and relies on it, since a hidden object
			// can no longer be found by name.
			if (StaticVariables.GamePlayFromKidneySurgery) {
				GameObject.Find ("checklist").SetActive (false);
			} else {
				// Otherwise checklist1 is switched off, leaving checklist for
				// ToolCheckButtonClick. On any other gameplay neither is touched here, and
				// ToolCheckButtonClick uses checklist.
				GameObject.Find ("checklist1").SetActive (false);
			}
		}
		// Music key: 0 means playing and 1 means paused. An absent key reads as 0, so music plays
		// by default. Any other stored value matches neither branch and leaves the track and the
		// sprite as the scene set them.
		if (PlayerPrefs.GetInt ("Music") == 0) {
			GameObject.Find ("BackgroundMusic").GetComponent<AudioSource> ().Play ();
			// Resources.Load finds the sprite by path under a Resources folder. sound-on goes with
			// playing music and sound-off with paused music, the same pairing musicButton uses.
			GameObject.Find ("SoundButton").gameObject.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("UI/sound-on");
		} else if (PlayerPrefs.GetInt ("Music") == 1) {
			GameObject.Find ("BackgroundMusic").GetComponent<AudioSource> ().Pause ();
			GameObject.Find ("SoundButton").gameObject.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("UI/sound-off");
		}
		// Started by name, so the string must match the coroutine's method name exactly. A rename
		// that misses this string stops the buttons from appearing.
		StartCoroutine ("ButtonsAnimations");
		// Calls checkListButtonAnim first after 1 s and then every 6 s. ToolCheckStart cancels the
		// schedule while a checklist is open and sets it again on close with the same timings.
		InvokeRepeating ("checkListButtonAnim", 1f, 6f);
	}

	/// <summary>
	/// Each call starts one short pulse on the object named toolChecklistButton. The object is
	/// looked up afresh every time, so it must be active whenever the timer fires, or Find returns
	/// null.
	/// </summary>
	public void checkListButtonAnim()
	{
		StartCoroutine ("checkListButtonAnimStart", GameObject.Find ("toolChecklistButton").gameObject);
	}

	/// <summary>
	/// Adds no tween of its own. After a 0.1 s delay it switches on the TweenScale already attached
	/// to obj, then switches it off about 0.6 s later. That object must carry a TweenScale in the
	/// scene, or GetComponent returns null and the call throws.
	/// </summary>
	IEnumerator checkListButtonAnimStart(GameObject obj)
	{
		yield return new WaitForSeconds (0.1f);
		obj.GetComponent<TweenScale> ().enabled = true;
		yield return new WaitForSeconds (0.6f);
		// The component is disabled rather than destroyed, so the same tween is still there for
		// the next pulse 6 s later.
		obj.GetComponent<TweenScale> ().enabled = false;
	}

	/// <summary>
	/// Public entry that starts the second skin-button sequence. Nothing in this class calls it.
	/// </summary>
	public void ButtonsBack2Animations()
	{
		StartCoroutine ("Buttons2Animations");
	}

	/// <summary>
	/// Waits 0.5 s, then pops each tool button of the current gameplay in turn. A pop is two
	/// tweens: scale 0 to 1.2 over 0.15 s, a 0.01 s gap, then 1.2 to 1 over 0.03 s, about 0.19 s
	/// per button. Only the fields of the matching branch are used. A gamePlayNo outside 1 to 13
	/// animates nothing.
	/// </summary>
	IEnumerator ButtonsAnimations()
	{
		// With three buttons, as in gameplay 1, the sequence ends at about 0.5 + 3 × 0.19 = 1.07 s
		// after the coroutine starts. WaitForSeconds resumes on a frame, so real times round up
		// slightly.
		yield return new WaitForSeconds (0.5f);
		// Gameplay 1: MouthInjGP1, CatcherButtonGP1 and TorchLightButtonGP1 pop in that order.
		if (StaticVariables.gamePlayNo == 1) {
			// AddComponent returns the new tween, but each following line fetches it again with
			// GetComponent, which returns the first TweenScale on the object. This works only
			// while the object carries no other TweenScale, which the destroy after each step
			// keeps true.
			MouthInjGP1.AddComponent<TweenScale> ();
			// Starting from (0, 0) means the button begins at zero size and grows past its normal
			// size to 1.2 over the 0.15 s duration.
			MouthInjGP1.GetComponent<TweenScale> ().from = new Vector2 (0, 0);
			MouthInjGP1.GetComponent<TweenScale> ().to = new Vector2 (1.2f, 1.2f);
			MouthInjGP1.GetComponent<TweenScale> ().duration = .15f;
			MouthInjGP1.GetComponent<TweenScale> ().enabled = true;
			// The wait matches the 0.15 s duration, so the grow step is over when the component is
			// removed.
			yield return new WaitForSeconds (.15f);
			// Destroying the tween does not reset the transform: the button keeps the last scale
			// the tween applied. Unity carries out Destroy at the end of the frame, not at once.
			Destroy (MouthInjGP1.GetComponent<TweenScale> ());
			// This 0.01 s wait lets the deferred destroy complete. Without it, the old TweenScale
			// could still be attached, and the GetComponent calls below would set up the old
			// component instead of the new one.
			yield return new WaitForSeconds (.01f);
			MouthInjGP1.AddComponent<TweenScale> ();
			// Settle step: shrinks from the 1.2 overshoot back to the normal scale of 1 in 0.03 s.
			MouthInjGP1.GetComponent<TweenScale> ().from = new Vector2 (1.2f, 1.2f);
			MouthInjGP1.GetComponent<TweenScale> ().to = new Vector2 (1f, 1f);
			MouthInjGP1.GetComponent<TweenScale> ().duration = .03f;
			MouthInjGP1.GetComponent<TweenScale> ().enabled = true;
			yield return new WaitForSeconds (.03f);
			// Removing the second tween leaves MouthInjGP1 at scale 1 with no TweenScale attached,
			// about 0.69 s after the coroutine began.
			Destroy (MouthInjGP1.GetComponent<TweenScale> ());

			// The next button starts immediately, with no extra gap. The pending destroy sits on a
			// different object, so GetComponent here cannot pick it up.
			CatcherButtonGP1.AddComponent<TweenScale> ();
			CatcherButtonGP1.GetComponent<TweenScale> ().from = new Vector2 (0, 0);
			CatcherButtonGP1.GetComponent<TweenScale> ().to = new Vector2 (1.2f, 1.2f);
			CatcherButtonGP1.GetComponent<TweenScale> ().duration = .15f;
			CatcherButtonGP1.GetComponent<TweenScale> ().enabled = true;
			yield return new WaitForSeconds (.15f);
			// CatcherButtonGP1 grows from about 0.69 s to 0.84 s after the coroutine began.
			Destroy (CatcherButtonGP1.GetComponent<TweenScale> ());
			yield return new WaitForSeconds (.01f);
			CatcherButtonGP1.AddComponent<TweenScale> ();
			CatcherButtonGP1.GetComponent<TweenScale> ().from = new Vector2 (1.2f, 1.2f);
			CatcherButtonGP1.GetComponent<TweenScale> ().to = new Vector2 (1f, 1f);
			CatcherButtonGP1.GetComponent<TweenScale> ().duration = .03f;
			CatcherButtonGP1.GetComponent<TweenScale> ().enabled = true;
			yield return new WaitForSeconds (.03f);
			Destroy (CatcherButtonGP1.GetComponent<TweenScale> ());

			// TorchLightButtonGP1 is the last of the three. It settles at about 1.07 s.
			TorchLightButtonGP1.AddComponent<TweenScale> ();
			TorchLightButtonGP1.GetComponent<TweenScale> ().from = new Vector2 (0, 0);
			TorchLightButtonGP1.GetComponent<TweenScale> ().to = new Vector2 (1.2f, 1.2f);
			TorchLightButtonGP1.GetComponent<TweenScale> ().duration = .15f;
			TorchLightButtonGP1.GetComponent<TweenScale> ().enabled = true;
			yield return new WaitForSeconds (.15f);
			Destroy (TorchLightButtonGP1.GetComponent<TweenScale> ());
			yield return new WaitForSeconds (.01f);
			TorchLightButtonGP1.AddComponent<TweenScale> ();
			TorchLightButtonGP1.GetComponent<TweenScale> ().from = new Vector2 (1.2f, 1.2f);
			TorchLightButtonGP1.GetComponent<TweenScale> ().to = new Vector2 (1f, 1f);
			TorchLightButtonGP1.GetComponent<TweenScale> ().duration = .03f;
			TorchLightButtonGP1.GetComponent<TweenScale> ().enabled = true;
			yield return new WaitForSeconds (.03f);
			Destroy (TorchLightButtonGP1.GetComponent<TweenScale> ());
		} else if (StaticVariables.gamePlayNo == 2) {
			// Gameplay 2: SuckerMouthGP2, SprayMouthGP2, DropperMoutGP2 and CameraMouthGP2, using
			// the same two-step pop. Four buttons take about 0.5 + 4 × 0.19 = 1.26 s.
			SuckerMouthGP2.AddComponent<TweenScale> ();
			SuckerMouthGP2.GetComponent<TweenScale> ().from = new Vector2 (0, 0);
			SuckerMouthGP2.GetComponent<TweenScale> ().to = new Vector2 (1.2f, 1.2f);
			SuckerMouthGP2.GetComponent<TweenScale> ().duration = .15f;
			SuckerMouthGP2.GetComponent<TweenScale> ().enabled = true;
			yield return new WaitForSeconds (.15f);
			Destroy (SuckerMouthGP2.GetComponent<TweenScale> ());
			yield return new WaitForSeconds (.01f);
			SuckerMouthGP2.AddComponent<TweenScale> ();
			SuckerMouthGP2.GetComponent<TweenScale> ().from = new Vector2 (1.2f, 1.2f);
			SuckerMouthGP2.GetComponent<TweenScale> ().to = new Vector2 (1f, 1f);
			SuckerMouthGP2.GetComponent<TweenScale> ().duration = .03f;
			SuckerMouthGP2.GetComponent<TweenScale> ().enabled = true;
			yield return new WaitForSeconds (.03f);
			Destroy (SuckerMouthGP2.GetComponent<TweenScale> ());

			// SprayMouthGP2 begins at about 0.69 s and settles by about 0.88 s.
			SprayMouthGP2.AddComponent<TweenScale> ();
			SprayMouthGP2.GetComponent<TweenScale> ().from = new Vector2 (0, 0);
			SprayMouthGP2.GetComponent<TweenScale> ().to = new Vector2 (1.2f, 1.2f);
			SprayMouthGP2.GetComponent<TweenScale> ().duration = .15f;
			SprayMouthGP2.GetComponent<TweenScale> ().enabled = true;
			yield return new WaitForSeconds (.15f);
			Destroy (SprayMouthGP2.GetComponent<TweenScale> ());
			yield return new WaitForSeconds (.01f);
			SprayMouthGP2.AddComponent<TweenScale> ();
			SprayMouthGP2.GetComponent<TweenScale> ().from = new Vector2 (1.2f, 1.2f);
			SprayMouthGP2.GetComponent<TweenScale> ().to = new Vector2 (1f, 1f);
			SprayMouthGP2.GetComponent<TweenScale> ().duration = .03f;
			SprayMouthGP2.GetComponent<TweenScale> ().enabled = true;
			yield return new WaitForSeconds (.03f);
			Destroy (SprayMouthGP2.GetComponent<TweenScale> ());

			DropperMoutGP2.AddComponent<TweenScale> ();
			DropperMoutGP2.GetComponent<TweenScale> ().from = new Vector2 (0, 0);
			DropperMoutGP2.GetComponent<TweenScale> ().to = new Vector2 (1.2f, 1.2f);
			DropperMoutGP2.GetComponent<TweenScale> ().duration = .15f;
			DropperMoutGP2.GetComponent<TweenScale> ().enabled = true;
			yield return new WaitForSeconds (.15f);
			Destroy (DropperMoutGP2.GetComponent<TweenScale> ());
			yield return new WaitForSeconds (.01f);
			DropperMoutGP2.AddComponent<TweenScale> ();
			DropperMoutGP2.GetComponent<TweenScale> ().from = new Vector2 (1.2f, 1.2f);
			DropperMoutGP2.GetComponent<TweenScale> ().to = new Vector2 (1f, 1f);
			DropperMoutGP2.GetComponent<TweenScale> ().duration = .03f;
			DropperMoutGP2.GetComponent<TweenScale> ().enabled = true;
			yield return new WaitForSeconds (.03f);
			Destroy (DropperMoutGP2.GetComponent<TweenScale> ());

			// CameraMouthGP2, the fourth button, runs from about 1.07 s to 1.26 s.
			CameraMouthGP2.AddComponent<TweenScale> ();
			CameraMouthGP2.GetComponent<TweenScale> ().from = new Vector2 (0, 0);
			CameraMouthGP2.GetComponent<TweenScale> ().to = new Vector2 (1.2f, 1.2f);
			CameraMouthGP2.GetComponent<TweenScale> ().duration = .15f;
			CameraMouthGP2.GetComponent<TweenScale> ().enabled = true;
			yield return new WaitForSeconds (.15f);
			Destroy (CameraMouthGP2.GetComponent<TweenScale> ());
			yield return new WaitForSeconds (.01f);
			CameraMouthGP2.AddComponent<TweenScale> ();
			CameraMouthGP2.GetComponent<TweenScale> ().from = new Vector2 (1.2f, 1.2f);
			CameraMouthGP2.GetComponent<TweenScale> ().to = new Vector2 (1f, 1f);
			CameraMouthGP2.GetComponent<TweenScale> ().duration = .03f;
			CameraMouthGP2.GetComponent<TweenScale> ().enabled = true;
			yield return new WaitForSeconds (.03f);
			Destroy (CameraMouthGP2.GetComponent<TweenScale> ());
		} else if (StaticVariables.gamePlayNo == 3) {
			// Gameplay 3: LazerMouthGP3, CottonMouthGP3, NeedleMoutGP3 and BandageMouthGP3, again
			// four pops ending near 1.26 s.
			LazerMouthGP3.AddComponent<TweenScale> ();
			LazerMouthGP3.GetComponent<TweenScale> ().from = new Vector2 (0, 0);
			LazerMouthGP3.GetComponent<TweenScale> ().to = new Vector2 (1.2f, 1.2f);
			LazerMouthGP3.GetComponent<TweenScale> ().duration = .15f;
			LazerMouthGP3.GetComponent<TweenScale> ().enabled = true;
			yield return new WaitForSeconds (.15f);
			Destroy (LazerMouthGP3.GetComponent<TweenScale> ());
			yield return new WaitForSeconds (.01f);
			LazerMouthGP3.AddComponent<TweenScale> ();
			LazerMouthGP3.GetComponent<TweenScale> ().from = new Vector2 (1.2f, 1.2f);
			LazerMouthGP3.GetComponent<TweenScale> ().to = new Vector2 (1f, 1f);
			LazerMouthGP3.GetComponent<TweenScale> ().duration = .03f;
			LazerMouthGP3.GetComponent<TweenScale> ().enabled = true;
			yield return new WaitForSeconds (.03f);
			Destroy (LazerMouthGP3.GetComponent<TweenScale> ());

			CottonMouthGP3.AddComponent<TweenScale> ();
			CottonMouthGP3.GetComponent<TweenScale> ().from = new Vector2 (0, 0);
			CottonMouthGP3.GetComponent<TweenScale> ().to = new Vector2 (1.2f, 1.2f);
			CottonMouthGP3.GetComponent<TweenScale> ().duration = .15f;
			CottonMouthGP3.GetComponent<TweenScale> ().enabled = true;
			yield return new WaitForSeconds (.15f);
			Destroy (CottonMouthGP3.GetComponent<TweenScale> ());
			yield return new WaitForSeconds (.01f);
			CottonMouthGP3.AddComponent<TweenScale> ();
			CottonMouthGP3.GetComponent<TweenScale> ().from = new Vector2 (1.2f, 1.2f);
			CottonMouthGP3.GetComponent<TweenScale> ().to = new Vector2 (1f, 1f);
			CottonMouthGP3.GetComponent<TweenScale> ().duration = .03f;
			CottonMouthGP3.GetComponent<TweenScale> ().enabled = true;
			yield return new WaitForSeconds (.03f);
			Destroy (CottonMouthGP3.GetComponent<TweenScale> ());

			NeedleMoutGP3.AddComponent<TweenScale> ();
			NeedleMoutGP3.GetComponent<TweenScale> ().from = new Vector2 (0, 0);
			NeedleMoutGP3.GetComponent<TweenScale> ().to = new Vector2 (1.2f, 1.2f);
			NeedleMoutGP3.GetComponent<TweenScale> ().duration = .15f;
			NeedleMoutGP3.GetComponent<TweenScale> ().enabled = true;
			yield return new WaitForSeconds (.15f);
			Destroy (NeedleMoutGP3.GetComponent<TweenScale> ());
			yield return new WaitForSeconds (.01f);
			NeedleMoutGP3.AddComponent<TweenScale> ();
			NeedleMoutGP3.GetComponent<TweenScale> ().from = new Vector2 (1.2f, 1.2f);
			NeedleMoutGP3.GetComponent<TweenScale> ().to = new Vector2 (1f, 1f);
			NeedleMoutGP3.GetComponent<TweenScale> ().duration = .03f;
			NeedleMoutGP3.GetComponent<TweenScale> ().enabled = true;
			yield return new WaitForSeconds (.03f);
			Destroy (NeedleMoutGP3.GetComponent<TweenScale> ());

			// BandageMouthGP3 is the last button of gameplay 3. It has no extra step after it,
			// unlike gameplays 7 and 10.
			BandageMouthGP3.AddComponent<TweenScale> ();
			BandageMouthGP3.GetComponent<TweenScale> ().from = new Vector2 (0, 0);
			BandageMouthGP3.GetComponent<TweenScale> ().to = new Vector2 (1.2f, 1.2f);
			BandageMouthGP3.GetComponent<TweenScale> ().duration = .15f;
			BandageMouthGP3.GetComponent<TweenScale> ().enabled = true;
			yield return new WaitForSeconds (.15f);
			Destroy (BandageMouthGP3.GetComponent<TweenScale> ());
			yield return new WaitForSeconds (.01f);
			BandageMouthGP3.AddComponent<TweenScale> ();
			BandageMouthGP3.GetComponent<TweenScale> ().from = new Vector2 (1.2f, 1.2f);
			BandageMouthGP3.GetComponent<TweenScale> ().to = new Vector2 (1f, 1f);
			BandageMouthGP3.GetComponent<TweenScale> ().duration = .03f;
			BandageMouthGP3.GetComponent<TweenScale> ().enabled = true;
			yield return new WaitForSeconds (.03f);
			Destroy (BandageMouthGP3.GetComponent<TweenScale> ());
		} else if (StaticVariables.gamePlayNo == 4) {
			// Gameplay 4: CottonSkinGP1, SkinInjGP1 and TorchLightSkinGP1. Each next button is
			// added straight after the previous destroy, with no blank line between them, but the
			// timing is the same: about 1.07 s in all.
			CottonSkinGP1.AddComponent<TweenScale> ();
			CottonSkinGP1.GetComponent<TweenScale> ().from = new Vector2 (0, 0);
			CottonSkinGP1.GetComponent<TweenScale> ().to = new Vector2 (1.2f, 1.2f);
			CottonSkinGP1.GetComponent<TweenScale> ().duration = .15f;
			CottonSkinGP1.GetComponent<TweenScale> ().enabled = true;
			yield return new WaitForSeconds (.15f);
			Destroy (CottonSkinGP1.GetComponent<TweenScale> ());
			yield return new WaitForSeconds (.01f);
			CottonSkinGP1.AddComponent<TweenScale> ();
			CottonSkinGP1.GetComponent<TweenScale> ().from = new Vector2 (1.2f, 1.2f);
			CottonSkinGP1.GetComponent<TweenScale> ().to = new Vector2 (1f, 1f);
			CottonSkinGP1.GetComponent<TweenScale> ().duration = .03f;
			CottonSkinGP1.GetComponent<TweenScale> ().enabled = true;
			yield return new WaitForSeconds (.03f);
			Destroy (CottonSkinGP1.GetComponent<TweenScale> ());
			SkinInjGP1.AddComponent<TweenScale> ();
			SkinInjGP1.GetComponent<TweenScale> ().from = new Vector2 (0, 0);
			SkinInjGP1.GetComponent<TweenScale> ().to = new Vector2 (1.2f, 1.2f);
			SkinInjGP1.GetComponent<TweenScale> ().duration = .15f;
			SkinInjGP1.GetComponent<TweenScale> ().enabled = true;
			yield return new WaitForSeconds (.15f);
			Destroy (SkinInjGP1.GetComponent<TweenScale> ());
			yield return new WaitForSeconds (.01f);
			SkinInjGP1.AddComponent<TweenScale> ();
			SkinInjGP1.GetComponent<TweenScale> ().from = new Vector2 (1.2f, 1.2f);
			SkinInjGP1.GetComponent<TweenScale> ().to = new Vector2 (1f, 1f);
			SkinInjGP1.GetComponent<TweenScale> ().duration = .03f;
			SkinInjGP1.GetComponent<TweenScale> ().enabled = true;
			yield return new WaitForSeconds (.03f);
			Destroy (SkinInjGP1.GetComponent<TweenScale> ());
			TorchLightSkinGP1.AddComponent<TweenScale> ();
			TorchLightSkinGP1.GetComponent<TweenScale> ().from = new Vector2 (0, 0);
			TorchLightSkinGP1.GetComponent<TweenScale> ().to = new Vector2 (1.2f, 1.2f);
			TorchLightSkinGP1.GetComponent<TweenScale> ().duration = .15f;
			TorchLightSkinGP1.GetComponent<TweenScale> ().enabled = true;
			yield return new WaitForSeconds (.15f);
			Destroy (TorchLightSkinGP1.GetComponent<TweenScale> ());
			yield return new WaitForSeconds (.01f);
			TorchLightSkinGP1.AddComponent<TweenScale> ();
			TorchLightSkinGP1.GetComponent<TweenScale> ().from = new Vector2 (1.2f, 1.2f);
			TorchLightSkinGP1.GetComponent<TweenScale> ().to = new Vector2 (1f, 1f);
			TorchLightSkinGP1.GetComponent<TweenScale> ().duration = .03f;
			TorchLightSkinGP1.GetComponent<TweenScale> ().enabled = true;
			yield return new WaitForSeconds (.03f);
			Destroy (TorchLightSkinGP1.GetComponent<TweenScale> ());
		} else if (StaticVariables.gamePlayNo == 5) {
			// Gameplay 5 pops only SuckerSkinGP2, SpraySkinGP2 and DropperSkinGP2. The other three
			// skin gameplay 2 fields, LazerSkinGP2, NeedleSkinGP2 and SprayBottleSkinGP2, are
			// shown only by Buttons2Animations.
			SuckerSkinGP2.AddComponent<TweenScale> ();
			SuckerSkinGP2.GetComponent<TweenScale> ().from = new Vector2 (0, 0);
			SuckerSkinGP2.GetComponent<TweenScale> ().to = new Vector2 (1.2f, 1.2f);
			SuckerSkinGP2.GetComponent<TweenScale> ().duration = .15f;
			SuckerSkinGP2.GetComponent<TweenScale> ().enabled = true;
			yield return new WaitForSeconds (.15f);
			Destroy (SuckerSkinGP2.GetComponent<TweenScale> ());
			yield return new WaitForSeconds (.01f);
			SuckerSkinGP2.AddComponent<TweenScale> ();
			SuckerSkinGP2.GetComponent<TweenScale> ().from = new Vector2 (1.2f, 1.2f);
			SuckerSkinGP2.GetComponent<TweenScale> ().to = new Vector2 (1f, 1f);
			SuckerSkinGP2.GetComponent<TweenScale> ().duration = .03f;
			SuckerSkinGP2.GetComponent<TweenScale> ().enabled = true;
			yield return new WaitForSeconds (.03f);
			Destroy (SuckerSkinGP2.GetComponent<TweenScale> ());

			SpraySkinGP2.AddComponent<TweenScale> ();
			SpraySkinGP2.GetComponent<TweenScale> ().from = new Vector2 (0, 0);
			SpraySkinGP2.GetComponent<TweenScale> ().to = new Vector2 (1.2f, 1.2f);
			SpraySkinGP2.GetComponent<TweenScale> ().duration = .15f;
			SpraySkinGP2.GetComponent<TweenScale> ().enabled = true;
			yield return new WaitForSeconds (.15f);
			Destroy (SpraySkinGP2.GetComponent<TweenScale> ());
			yield return new WaitForSeconds (.01f);
			SpraySkinGP2.AddComponent<TweenScale> ();
			SpraySkinGP2.GetComponent<TweenScale> ().from = new Vector2 (1.2f, 1.2f);
			SpraySkinGP2.GetComponent<TweenScale> ().to = new Vector2 (1f, 1f);
			SpraySkinGP2.GetComponent<TweenScale> ().duration = .03f;
			SpraySkinGP2.GetComponent<TweenScale> ().enabled = true;
			yield return new WaitForSeconds (.03f);
			Destroy (SpraySkinGP2.GetComponent<TweenScale> ());

			DropperSkinGP2.AddComponent<TweenScale> ();
			DropperSkinGP2.GetComponent<TweenScale> ().from = new Vector2 (0, 0);
			DropperSkinGP2.GetComponent<TweenScale> ().to = new Vector2 (1.2f, 1.2f);
			DropperSkinGP2.GetComponent<TweenScale> ().duration = .15f;
			DropperSkinGP2.GetComponent<TweenScale> ().enabled = true;
			yield return new WaitForSeconds (.15f);
			Destroy (DropperSkinGP2.GetComponent<TweenScale> ());
			yield return new WaitForSeconds (.01f);
			DropperSkinGP2.AddComponent<TweenScale> ();
			DropperSkinGP2.GetComponent<TweenScale> ().from = new Vector2 (1.2f, 1.2f);
			DropperSkinGP2.GetComponent<TweenScale> ().to = new Vector2 (1f, 1f);
			DropperSkinGP2.GetComponent<TweenScale> ().duration = .03f;
			DropperSkinGP2.GetComponent<TweenScale> ().enabled = true;
			yield return new WaitForSeconds (.03f);
			Destroy (DropperSkinGP2.GetComponent<TweenScale> ());
		} else if (StaticVariables.gamePlayNo == 6) {
			// Gameplay 6: IceSkinGP3, SkinGelGP3 and BandageSkinGP3, three pops ending near 1.07
			// s.
			IceSkinGP3.AddComponent<TweenScale> ();
			IceSkinGP3.GetComponent<TweenScale> ().from = new Vector2 (0, 0);
			IceSkinGP3.GetComponent<TweenScale> ().to = new Vector2 (1.2f, 1.2f);
			IceSkinGP3.GetComponent<TweenScale> ().duration = .15f;
			IceSkinGP3.GetComponent<TweenScale> ().enabled = true;
			yield return new WaitForSeconds (.15f);
			Destroy (IceSkinGP3.GetComponent<TweenScale> ());
			yield return new WaitForSeconds (.01f);
			IceSkinGP3.AddComponent<TweenScale> ();
			IceSkinGP3.GetComponent<TweenScale> ().from = new Vector2 (1.2f, 1.2f);
			IceSkinGP3.GetComponent<TweenScale> ().to = new Vector2 (1f, 1f);
			IceSkinGP3.GetComponent<TweenScale> ().duration = .03f;
			IceSkinGP3.GetComponent<TweenScale> ().enabled = true;
			yield return new WaitForSeconds (.03f);
			Destroy (IceSkinGP3.GetComponent<TweenScale> ());

			SkinGelGP3.AddComponent<TweenScale> ();
			SkinGelGP3.GetComponent<TweenScale> ().from = new Vector2 (0, 0);
			SkinGelGP3.GetComponent<TweenScale> ().to = new Vector2 (1.2f, 1.2f);
			SkinGelGP3.GetComponent<TweenScale> ().duration = .15f;
			SkinGelGP3.GetComponent<TweenScale> ().enabled = true;
			yield return new WaitForSeconds (.15f);
			Destroy (SkinGelGP3.GetComponent<TweenScale> ());
			yield return new WaitForSeconds (.01f);
			SkinGelGP3.AddComponent<TweenScale> ();
			SkinGelGP3.GetComponent<TweenScale> ().from = new Vector2 (1.2f, 1.2f);
			SkinGelGP3.GetComponent<TweenScale> ().to = new Vector2 (1f, 1f);
			SkinGelGP3.GetComponent<TweenScale> ().duration = .03f;
			SkinGelGP3.GetComponent<TweenScale> ().enabled = true;
			yield return new WaitForSeconds (.03f);
			Destroy (SkinGelGP3.GetComponent<TweenScale> ());

			BandageSkinGP3.AddComponent<TweenScale> ();
			BandageSkinGP3.GetComponent<TweenScale> ().from = new Vector2 (0, 0);
			BandageSkinGP3.GetComponent<TweenScale> ().to = new Vector2 (1.2f, 1.2f);
			BandageSkinGP3.GetComponent<TweenScale> ().duration = .15f;
			BandageSkinGP3.GetComponent<TweenScale> ().enabled = true;
			yield return new WaitForSeconds (.15f);
			Destroy (BandageSkinGP3.GetComponent<TweenScale> ());
			yield return new WaitForSeconds (.01f);
			BandageSkinGP3.AddComponent<TweenScale> ();
			BandageSkinGP3.GetComponent<TweenScale> ().from = new Vector2 (1.2f, 1.2f);
			BandageSkinGP3.GetComponent<TweenScale> ().to = new Vector2 (1f, 1f);
			BandageSkinGP3.GetComponent<TweenScale> ().duration = .03f;
			BandageSkinGP3.GetComponent<TweenScale> ().enabled = true;
			yield return new WaitForSeconds (.03f);
			Destroy (BandageSkinGP3.GetComponent<TweenScale> ());
		} else if (StaticVariables.gamePlayNo == 7) {
			// Gameplay 7: HairMachineTumorGP1, TumorInjGP1, CottonTumorGP1 and CameraTumorGP1. Two
			// extra steps follow: a sprite swap after the first pop and a hand hint after the
			// last.
			HairMachineTumorGP1.AddComponent<TweenScale> ();
			HairMachineTumorGP1.GetComponent<TweenScale> ().from = new Vector2 (0, 0);
			HairMachineTumorGP1.GetComponent<TweenScale> ().to = new Vector2 (1.2f, 1.2f);
			HairMachineTumorGP1.GetComponent<TweenScale> ().duration = .15f;
			HairMachineTumorGP1.GetComponent<TweenScale> ().enabled = true;
			yield return new WaitForSeconds (.15f);
			Destroy (HairMachineTumorGP1.GetComponent<TweenScale> ());
			yield return new WaitForSeconds (.01f);
			HairMachineTumorGP1.AddComponent<TweenScale> ();
			HairMachineTumorGP1.GetComponent<TweenScale> ().from = new Vector2 (1.2f, 1.2f);
			HairMachineTumorGP1.GetComponent<TweenScale> ().to = new Vector2 (1f, 1f);
			HairMachineTumorGP1.GetComponent<TweenScale> ().duration = .03f;
			HairMachineTumorGP1.GetComponent<TweenScale> ().enabled = true;
			yield return new WaitForSeconds (.03f);
			Destroy (HairMachineTumorGP1.GetComponent<TweenScale> ());
			// Right after its own pop settles, HairMachineTumorGP1's Image is switched off and the
			// SpriteRenderer on the object named HairMachineMove is switched on. Both lookups need
			// those components to exist, and HairMachineMove must be active to be found.
			HairMachineTumorGP1.GetComponent<Image> ().enabled = false;
			GameObject.Find ("HairMachineMove").GetComponent<SpriteRenderer> ().enabled = true;
			TumorInjGP1.AddComponent<TweenScale> ();
			TumorInjGP1.GetComponent<TweenScale> ().from = new Vector2 (0, 0);
			TumorInjGP1.GetComponent<TweenScale> ().to = new Vector2 (1.2f, 1.2f);
			TumorInjGP1.GetComponent<TweenScale> ().duration = .15f;
			TumorInjGP1.GetComponent<TweenScale> ().enabled = true;
			yield return new WaitForSeconds (.15f);
			Destroy (TumorInjGP1.GetComponent<TweenScale> ());
			yield return new WaitForSeconds (.01f);
			TumorInjGP1.AddComponent<TweenScale> ();
			TumorInjGP1.GetComponent<TweenScale> ().from = new Vector2 (1.2f, 1.2f);
			TumorInjGP1.GetComponent<TweenScale> ().to = new Vector2 (1f, 1f);
			TumorInjGP1.GetComponent<TweenScale> ().duration = .03f;
			TumorInjGP1.GetComponent<TweenScale> ().enabled = true;
			yield return new WaitForSeconds (.03f);
			Destroy (TumorInjGP1.GetComponent<TweenScale> ());
			CottonTumorGP1.AddComponent<TweenScale> ();
			CottonTumorGP1.GetComponent<TweenScale> ().from = new Vector2 (0, 0);
			CottonTumorGP1.GetComponent<TweenScale> ().to = new Vector2 (1.2f, 1.2f);
			CottonTumorGP1.GetComponent<TweenScale> ().duration = .15f;
			CottonTumorGP1.GetComponent<TweenScale> ().enabled = true;
			yield return new WaitForSeconds (.15f);
			Destroy (CottonTumorGP1.GetComponent<TweenScale> ());
			yield return new WaitForSeconds (.01f);
			CottonTumorGP1.AddComponent<TweenScale> ();
			CottonTumorGP1.GetComponent<TweenScale> ().from = new Vector2 (1.2f, 1.2f);
			CottonTumorGP1.GetComponent<TweenScale> ().to = new Vector2 (1f, 1f);
			CottonTumorGP1.GetComponent<TweenScale> ().duration = .03f;
			CottonTumorGP1.GetComponent<TweenScale> ().enabled = true;
			yield return new WaitForSeconds (.03f);
			Destroy (CottonTumorGP1.GetComponent<TweenScale> ());

			CameraTumorGP1.AddComponent<TweenScale> ();
			CameraTumorGP1.GetComponent<TweenScale> ().from = new Vector2 (0, 0);
			CameraTumorGP1.GetComponent<TweenScale> ().to = new Vector2 (1.2f, 1.2f);
			CameraTumorGP1.GetComponent<TweenScale> ().duration = .15f;
			CameraTumorGP1.GetComponent<TweenScale> ().enabled = true;
			yield return new WaitForSeconds (.15f);
			Destroy (CameraTumorGP1.GetComponent<TweenScale> ());
			yield return new WaitForSeconds (.01f);
			CameraTumorGP1.AddComponent<TweenScale> ();
			CameraTumorGP1.GetComponent<TweenScale> ().from = new Vector2 (1.2f, 1.2f);
			CameraTumorGP1.GetComponent<TweenScale> ().to = new Vector2 (1f, 1f);
			CameraTumorGP1.GetComponent<TweenScale> ().duration = .03f;
			CameraTumorGP1.GetComponent<TweenScale> ().enabled = true;
			yield return new WaitForSeconds (.03f);
			Destroy (CameraTumorGP1.GetComponent<TweenScale> ());
			// Once all four buttons have popped, about 1.26 s in, the HandHint image is shown and
			// its TweenPosition enabled. Unlike the TweenScale steps, this component is not added
			// here, so it must already be on HandHint.
			GameObject.Find ("HandHint").GetComponent<Image> ().enabled = true;
			GameObject.Find ("HandHint").GetComponent<TweenPosition> ().enabled = true;
		} else if (StaticVariables.gamePlayNo == 8) {
			// Gameplay 8: SuckerTumorGP2, SprayTumorGP2 and DropperTumorGP2, three pops ending
			// near 1.07 s.
			SuckerTumorGP2.AddComponent<TweenScale> ();
			SuckerTumorGP2.GetComponent<TweenScale> ().from = new Vector2 (0, 0);
			SuckerTumorGP2.GetComponent<TweenScale> ().to = new Vector2 (1.2f, 1.2f);
			SuckerTumorGP2.GetComponent<TweenScale> ().duration = .15f;
			SuckerTumorGP2.GetComponent<TweenScale> ().enabled = true;
			yield return new WaitForSeconds (.15f);
			Destroy (SuckerTumorGP2.GetComponent<TweenScale> ());
			yield return new WaitForSeconds (.01f);
			SuckerTumorGP2.AddComponent<TweenScale> ();
			SuckerTumorGP2.GetComponent<TweenScale> ().from = new Vector2 (1.2f, 1.2f);
			SuckerTumorGP2.GetComponent<TweenScale> ().to = new Vector2 (1f, 1f);
			SuckerTumorGP2.GetComponent<TweenScale> ().duration = .03f;
			SuckerTumorGP2.GetComponent<TweenScale> ().enabled = true;
			yield return new WaitForSeconds (.03f);
			Destroy (SuckerTumorGP2.GetComponent<TweenScale> ());

			SprayTumorGP2.AddComponent<TweenScale> ();
			SprayTumorGP2.GetComponent<TweenScale> ().from = new Vector2 (0, 0);
			SprayTumorGP2.GetComponent<TweenScale> ().to = new Vector2 (1.2f, 1.2f);
			SprayTumorGP2.GetComponent<TweenScale> ().duration = .15f;
			SprayTumorGP2.GetComponent<TweenScale> ().enabled = true;
			yield return new WaitForSeconds (.15f);
			Destroy (SprayTumorGP2.GetComponent<TweenScale> ());
			yield return new WaitForSeconds (.01f);
			SprayTumorGP2.AddComponent<TweenScale> ();
			SprayTumorGP2.GetComponent<TweenScale> ().from = new Vector2 (1.2f, 1.2f);
			SprayTumorGP2.GetComponent<TweenScale> ().to = new Vector2 (1f, 1f);
			SprayTumorGP2.GetComponent<TweenScale> ().duration = .03f;
			SprayTumorGP2.GetComponent<TweenScale> ().enabled = true;
			yield return new WaitForSeconds (.03f);
			Destroy (SprayTumorGP2.GetComponent<TweenScale> ());

			DropperTumorGP2.AddComponent<TweenScale> ();
			DropperTumorGP2.GetComponent<TweenScale> ().from = new Vector2 (0, 0);
			DropperTumorGP2.GetComponent<TweenScale> ().to = new Vector2 (1.2f, 1.2f);
			DropperTumorGP2.GetComponent<TweenScale> ().duration = .15f;
			DropperTumorGP2.GetComponent<TweenScale> ().enabled = true;
			yield return new WaitForSeconds (.15f);
			Destroy (DropperTumorGP2.GetComponent<TweenScale> ());
			yield return new WaitForSeconds (.01f);
			DropperTumorGP2.AddComponent<TweenScale> ();
			DropperTumorGP2.GetComponent<TweenScale> ().from = new Vector2 (1.2f, 1.2f);
			DropperTumorGP2.GetComponent<TweenScale> ().to = new Vector2 (1f, 1f);
			DropperTumorGP2.GetComponent<TweenScale> ().duration = .03f;
			DropperTumorGP2.GetComponent<TweenScale> ().enabled = true;
			yield return new WaitForSeconds (.03f);
			Destroy (DropperTumorGP2.GetComponent<TweenScale> ());
		} else if (StaticVariables.gamePlayNo == 9) {
			// Gameplay 9: LazerTumorGP3, NeedleTumorGP3 and SprayBottleTumorGP3, three pops ending
			// near 1.07 s.
			LazerTumorGP3.AddComponent<TweenScale> ();
			LazerTumorGP3.GetComponent<TweenScale> ().from = new Vector2 (0, 0);
			LazerTumorGP3.GetComponent<TweenScale> ().to = new Vector2 (1.2f, 1.2f);
			LazerTumorGP3.GetComponent<TweenScale> ().duration = .15f;
			LazerTumorGP3.GetComponent<TweenScale> ().enabled = true;
			yield return new WaitForSeconds (.15f);
			Destroy (LazerTumorGP3.GetComponent<TweenScale> ());
			yield return new WaitForSeconds (.01f);
			LazerTumorGP3.AddComponent<TweenScale> ();
			LazerTumorGP3.GetComponent<TweenScale> ().from = new Vector2 (1.2f, 1.2f);
			LazerTumorGP3.GetComponent<TweenScale> ().to = new Vector2 (1f, 1f);
			LazerTumorGP3.GetComponent<TweenScale> ().duration = .03f;
			LazerTumorGP3.GetComponent<TweenScale> ().enabled = true;
			yield return new WaitForSeconds (.03f);
			Destroy (LazerTumorGP3.GetComponent<TweenScale> ());

			NeedleTumorGP3.AddComponent<TweenScale> ();
			NeedleTumorGP3.GetComponent<TweenScale> ().from = new Vector2 (0, 0);
			NeedleTumorGP3.GetComponent<TweenScale> ().to = new Vector2 (1.2f, 1.2f);
			NeedleTumorGP3.GetComponent<TweenScale> ().duration = .15f;
			NeedleTumorGP3.GetComponent<TweenScale> ().enabled = true;
			yield return new WaitForSeconds (.15f);
			Destroy (NeedleTumorGP3.GetComponent<TweenScale> ());
			yield return new WaitForSeconds (.01f);
			NeedleTumorGP3.AddComponent<TweenScale> ();
			NeedleTumorGP3.GetComponent<TweenScale> ().from = new Vector2 (1.2f, 1.2f);
			NeedleTumorGP3.GetComponent<TweenScale> ().to = new Vector2 (1f, 1f);
			NeedleTumorGP3.GetComponent<TweenScale> ().duration = .03f;
			NeedleTumorGP3.GetComponent<TweenScale> ().enabled = true;
			yield return new WaitForSeconds (.03f);
			Destroy (NeedleTumorGP3.GetComponent<TweenScale> ());

			SprayBottleTumorGP3.AddComponent<TweenScale> ();
			SprayBottleTumorGP3.GetComponent<TweenScale> ().from = new Vector2 (0, 0);
			SprayBottleTumorGP3.GetComponent<TweenScale> ().to = new Vector2 (1.2f, 1.2f);
			SprayBottleTumorGP3.GetComponent<TweenScale> ().duration = .15f;
			SprayBottleTumorGP3.GetComponent<TweenScale> ().enabled = true;
			yield return new WaitForSeconds (.15f);
			Destroy (SprayBottleTumorGP3.GetComponent<TweenScale> ());
			yield return new WaitForSeconds (.01f);
			SprayBottleTumorGP3.AddComponent<TweenScale> ();
			SprayBottleTumorGP3.GetComponent<TweenScale> ().from = new Vector2 (1.2f, 1.2f);
			SprayBottleTumorGP3.GetComponent<TweenScale> ().to = new Vector2 (1f, 1f);
			SprayBottleTumorGP3.GetComponent<TweenScale> ().duration = .03f;
			SprayBottleTumorGP3.GetComponent<TweenScale> ().enabled = true;
			yield return new WaitForSeconds (.03f);
			Destroy (SprayBottleTumorGP3.GetComponent<TweenScale> ());
		}else if (StaticVariables.gamePlayNo == 10) {
			// Gameplay 10: OxygenKidneyGP1, BPKidneyGP1, ThermometerKidneyGP1, XrayKidneyGP1 and
			// InjKidneyGP1. With five buttons this is the longest branch: 0.5 + 5 × 0.19 = 1.45 s.
			OxygenKidneyGP1.AddComponent<TweenScale> ();
			OxygenKidneyGP1.GetComponent<TweenScale> ().from = new Vector2 (0, 0);
			OxygenKidneyGP1.GetComponent<TweenScale> ().to = new Vector2 (1.2f, 1.2f);
			OxygenKidneyGP1.GetComponent<TweenScale> ().duration = .15f;
			OxygenKidneyGP1.GetComponent<TweenScale> ().enabled = true;
			yield return new WaitForSeconds (.15f);
			Destroy (OxygenKidneyGP1.GetComponent<TweenScale> ());
			yield return new WaitForSeconds (.01f);
			OxygenKidneyGP1.AddComponent<TweenScale> ();
			OxygenKidneyGP1.GetComponent<TweenScale> ().from = new Vector2 (1.2f, 1.2f);
			OxygenKidneyGP1.GetComponent<TweenScale> ().to = new Vector2 (1f, 1f);
			OxygenKidneyGP1.GetComponent<TweenScale> ().duration = .03f;
			OxygenKidneyGP1.GetComponent<TweenScale> ().enabled = true;
			yield return new WaitForSeconds (.03f);
			Destroy (OxygenKidneyGP1.GetComponent<TweenScale> ());
			BPKidneyGP1.AddComponent<TweenScale> ();
			BPKidneyGP1.GetComponent<TweenScale> ().from = new Vector2 (0, 0);
			BPKidneyGP1.GetComponent<TweenScale> ().to = new Vector2 (1.2f, 1.2f);
			BPKidneyGP1.GetComponent<TweenScale> ().duration = .15f;
			BPKidneyGP1.GetComponent<TweenScale> ().enabled = true;
			yield return new WaitForSeconds (.15f);
			Destroy (BPKidneyGP1.GetComponent<TweenScale> ());
			yield return new WaitForSeconds (.01f);
			BPKidneyGP1.AddComponent<TweenScale> ();
			BPKidneyGP1.GetComponent<TweenScale> ().from = new Vector2 (1.2f, 1.2f);
			BPKidneyGP1.GetComponent<TweenScale> ().to = new Vector2 (1f, 1f);
			BPKidneyGP1.GetComponent<TweenScale> ().duration = .03f;
			BPKidneyGP1.GetComponent<TweenScale> ().enabled = true;
			yield return new WaitForSeconds (.03f);
			Destroy (BPKidneyGP1.GetComponent<TweenScale> ());
			ThermometerKidneyGP1.AddComponent<TweenScale> ();
			ThermometerKidneyGP1.GetComponent<TweenScale> ().from = new Vector2 (0, 0);
			ThermometerKidneyGP1.GetComponent<TweenScale> ().to = new Vector2 (1.2f, 1.2f);
			ThermometerKidneyGP1.GetComponent<TweenScale> ().duration = .15f;
			ThermometerKidneyGP1.GetComponent<TweenScale> ().enabled = true;
			yield return new WaitForSeconds (.15f);
			Destroy (ThermometerKidneyGP1.GetComponent<TweenScale> ());
			yield return new WaitForSeconds (.01f);
			ThermometerKidneyGP1.AddComponent<TweenScale> ();
			ThermometerKidneyGP1.GetComponent<TweenScale> ().from = new Vector2 (1.2f, 1.2f);
			ThermometerKidneyGP1.GetComponent<TweenScale> ().to = new Vector2 (1f, 1f);
			ThermometerKidneyGP1.GetComponent<TweenScale> ().duration = .03f;
			ThermometerKidneyGP1.GetComponent<TweenScale> ().enabled = true;
			yield return new WaitForSeconds (.03f);
			Destroy (ThermometerKidneyGP1.GetComponent<TweenScale> ());
			XrayKidneyGP1.AddComponent<TweenScale> ();
			XrayKidneyGP1.GetComponent<TweenScale> ().from = new Vector2 (0, 0);
			XrayKidneyGP1.GetComponent<TweenScale> ().to = new Vector2 (1.2f, 1.2f);
			XrayKidneyGP1.GetComponent<TweenScale> ().duration = .15f;
			XrayKidneyGP1.GetComponent<TweenScale> ().enabled = true;
			yield return new WaitForSeconds (.15f);
			Destroy (XrayKidneyGP1.GetComponent<TweenScale> ());
			yield return new WaitForSeconds (.01f);
			XrayKidneyGP1.AddComponent<TweenScale> ();
			XrayKidneyGP1.GetComponent<TweenScale> ().from = new Vector2 (1.2f, 1.2f);
			XrayKidneyGP1.GetComponent<TweenScale> ().to = new Vector2 (1f, 1f);
			XrayKidneyGP1.GetComponent<TweenScale> ().duration = .03f;
			XrayKidneyGP1.GetComponent<TweenScale> ().enabled = true;
			yield return new WaitForSeconds (.03f);
			Destroy (XrayKidneyGP1.GetComponent<TweenScale> ());
			// InjKidneyGP1, the fifth button, runs from about 1.26 s to 1.45 s.
			InjKidneyGP1.AddComponent<TweenScale> ();
			InjKidneyGP1.GetComponent<TweenScale> ().from = new Vector2 (0, 0);
			InjKidneyGP1.GetComponent<TweenScale> ().to = new Vector2 (1.2f, 1.2f);
			InjKidneyGP1.GetComponent<TweenScale> ().duration = .15f;
			InjKidneyGP1.GetComponent<TweenScale> ().enabled = true;
			yield return new WaitForSeconds (.15f);
			Destroy (InjKidneyGP1.GetComponent<TweenScale> ());
			yield return new WaitForSeconds (.01f);
			InjKidneyGP1.AddComponent<TweenScale> ();
			InjKidneyGP1.GetComponent<TweenScale> ().from = new Vector2 (1.2f, 1.2f);
			InjKidneyGP1.GetComponent<TweenScale> ().to = new Vector2 (1f, 1f);
			InjKidneyGP1.GetComponent<TweenScale> ().duration = .03f;
			InjKidneyGP1.GetComponent<TweenScale> ().enabled = true;
			yield return new WaitForSeconds (.03f);
			Destroy (InjKidneyGP1.GetComponent<TweenScale> ());
			// As in gameplay 7, HandHint's image and existing TweenPosition are switched on only
			// after the last button has settled.
			GameObject.Find ("HandHint").GetComponent<Image> ().enabled = true;
			GameObject.Find ("HandHint").GetComponent<TweenPosition> ().enabled = true;
		} else if (StaticVariables.gamePlayNo == 11) {
			// Gameplay 11: CottonKidneyGP2, KnifeKidneyGP2, ScissorKidneyGP2 and CameraKidneyGP2,
			// four pops ending near 1.26 s.
			CottonKidneyGP2.AddComponent<TweenScale> ();
			CottonKidneyGP2.GetComponent<TweenScale> ().from = new Vector2 (0, 0);
			CottonKidneyGP2.GetComponent<TweenScale> ().to = new Vector2 (1.2f, 1.2f);
			CottonKidneyGP2.GetComponent<TweenScale> ().duration = .15f;
			CottonKidneyGP2.GetComponent<TweenScale> ().enabled = true;
			yield return new WaitForSeconds (.15f);
			Destroy (CottonKidneyGP2.GetComponent<TweenScale> ());
			yield return new WaitForSeconds (.01f);
			CottonKidneyGP2.AddComponent<TweenScale> ();
			CottonKidneyGP2.GetComponent<TweenScale> ().from = new Vector2 (1.2f, 1.2f);
			CottonKidneyGP2.GetComponent<TweenScale> ().to = new Vector2 (1f, 1f);
			CottonKidneyGP2.GetComponent<TweenScale> ().duration = .03f;
			CottonKidneyGP2.GetComponent<TweenScale> ().enabled = true;
			yield return new WaitForSeconds (.03f);
			Destroy (CottonKidneyGP2.GetComponent<TweenScale> ());
			KnifeKidneyGP2.AddComponent<TweenScale> ();
			KnifeKidneyGP2.GetComponent<TweenScale> ().from = new Vector2 (0, 0);
			KnifeKidneyGP2.GetComponent<TweenScale> ().to = new Vector2 (1.2f, 1.2f);
			KnifeKidneyGP2.GetComponent<TweenScale> ().duration = .15f;
			KnifeKidneyGP2.GetComponent<TweenScale> ().enabled = true;
			yield return new WaitForSeconds (.15f);
			Destroy (KnifeKidneyGP2.GetComponent<TweenScale> ());
			yield return new WaitForSeconds (.01f);
			KnifeKidneyGP2.AddComponent<TweenScale> ();
			KnifeKidneyGP2.GetComponent<TweenScale> ().from = new Vector2 (1.2f, 1.2f);
			KnifeKidneyGP2.GetComponent<TweenScale> ().to = new Vector2 (1f, 1f);
			KnifeKidneyGP2.GetComponent<TweenScale> ().duration = .03f;
			KnifeKidneyGP2.GetComponent<TweenScale> ().enabled = true;
			yield return new WaitForSeconds (.03f);
			Destroy (KnifeKidneyGP2.GetComponent<TweenScale> ());
			ScissorKidneyGP2.AddComponent<TweenScale> ();
			ScissorKidneyGP2.GetComponent<TweenScale> ().from = new Vector2 (0, 0);
			ScissorKidneyGP2.GetComponent<TweenScale> ().to = new Vector2 (1.2f, 1.2f);
			ScissorKidneyGP2.GetComponent<TweenScale> ().duration = .15f;
			ScissorKidneyGP2.GetComponent<TweenScale> ().enabled = true;
			yield return new WaitForSeconds (.15f);
			Destroy (ScissorKidneyGP2.GetComponent<TweenScale> ());
			yield return new WaitForSeconds (.01f);
			ScissorKidneyGP2.AddComponent<TweenScale> ();
			ScissorKidneyGP2.GetComponent<TweenScale> ().from = new Vector2 (1.2f, 1.2f);
			ScissorKidneyGP2.GetComponent<TweenScale> ().to = new Vector2 (1f, 1f);
			ScissorKidneyGP2.GetComponent<TweenScale> ().duration = .03f;
			ScissorKidneyGP2.GetComponent<TweenScale> ().enabled = true;
			yield return new WaitForSeconds (.03f);
			Destroy (ScissorKidneyGP2.GetComponent<TweenScale> ());
			CameraKidneyGP2.AddComponent<TweenScale> ();
			CameraKidneyGP2.GetComponent<TweenScale> ().from = new Vector2 (0, 0);
			CameraKidneyGP2.GetComponent<TweenScale> ().to = new Vector2 (1.2f, 1.2f);
			CameraKidneyGP2.GetComponent<TweenScale> ().duration = .15f;
			CameraKidneyGP2.GetComponent<TweenScale> ().enabled = true;
			yield return new WaitForSeconds (.15f);
			Destroy (CameraKidneyGP2.GetComponent<TweenScale> ());
			yield return new WaitForSeconds (.01f);
			CameraKidneyGP2.AddComponent<TweenScale> ();
			CameraKidneyGP2.GetComponent<TweenScale> ().from = new Vector2 (1.2f, 1.2f);
			CameraKidneyGP2.GetComponent<TweenScale> ().to = new Vector2 (1f, 1f);
			CameraKidneyGP2.GetComponent<TweenScale> ().duration = .03f;
			CameraKidneyGP2.GetComponent<TweenScale> ().enabled = true;
			yield return new WaitForSeconds (.03f);
			Destroy (CameraKidneyGP2.GetComponent<TweenScale> ());
		} else if (StaticVariables.gamePlayNo == 12) {
			// Gameplay 12, reached from gameplay 5 on the kidney route: CottonKidneyGP3,
			// GelKidneyGP3, NeedleKidneyGP3 and BandageKidneyGP3.
			CottonKidneyGP3.AddComponent<TweenScale> ();
			CottonKidneyGP3.GetComponent<TweenScale> ().from = new Vector2 (0, 0);
			CottonKidneyGP3.GetComponent<TweenScale> ().to = new Vector2 (1.2f, 1.2f);
			CottonKidneyGP3.GetComponent<TweenScale> ().duration = .15f;
			CottonKidneyGP3.GetComponent<TweenScale> ().enabled = true;
			yield return new WaitForSeconds (.15f);
			Destroy (CottonKidneyGP3.GetComponent<TweenScale> ());
			yield return new WaitForSeconds (.01f);
			CottonKidneyGP3.AddComponent<TweenScale> ();
			CottonKidneyGP3.GetComponent<TweenScale> ().from = new Vector2 (1.2f, 1.2f);
			CottonKidneyGP3.GetComponent<TweenScale> ().to = new Vector2 (1f, 1f);
			CottonKidneyGP3.GetComponent<TweenScale> ().duration = .03f;
			CottonKidneyGP3.GetComponent<TweenScale> ().enabled = true;
			yield return new WaitForSeconds (.03f);
			Destroy (CottonKidneyGP3.GetComponent<TweenScale> ());
			GelKidneyGP3.AddComponent<TweenScale> ();
			GelKidneyGP3.GetComponent<TweenScale> ().from = new Vector2 (0, 0);
			GelKidneyGP3.GetComponent<TweenScale> ().to = new Vector2 (1.2f, 1.2f);
			GelKidneyGP3.GetComponent<TweenScale> ().duration = .15f;
			GelKidneyGP3.GetComponent<TweenScale> ().enabled = true;
			yield return new WaitForSeconds (.15f);
			Destroy (GelKidneyGP3.GetComponent<TweenScale> ());
			yield return new WaitForSeconds (.01f);
			GelKidneyGP3.AddComponent<TweenScale> ();
			GelKidneyGP3.GetComponent<TweenScale> ().from = new Vector2 (1.2f, 1.2f);
			GelKidneyGP3.GetComponent<TweenScale> ().to = new Vector2 (1f, 1f);
			GelKidneyGP3.GetComponent<TweenScale> ().duration = .03f;
			GelKidneyGP3.GetComponent<TweenScale> ().enabled = true;
			yield return new WaitForSeconds (.03f);
			Destroy (GelKidneyGP3.GetComponent<TweenScale> ());
			NeedleKidneyGP3.AddComponent<TweenScale> ();
			NeedleKidneyGP3.GetComponent<TweenScale> ().from = new Vector2 (0, 0);
			NeedleKidneyGP3.GetComponent<TweenScale> ().to = new Vector2 (1.2f, 1.2f);
			NeedleKidneyGP3.GetComponent<TweenScale> ().duration = .15f;
			NeedleKidneyGP3.GetComponent<TweenScale> ().enabled = true;
			yield return new WaitForSeconds (.15f);
			Destroy (NeedleKidneyGP3.GetComponent<TweenScale> ());
			yield return new WaitForSeconds (.01f);
			NeedleKidneyGP3.AddComponent<TweenScale> ();
			NeedleKidneyGP3.GetComponent<TweenScale> ().from = new Vector2 (1.2f, 1.2f);
			NeedleKidneyGP3.GetComponent<TweenScale> ().to = new Vector2 (1f, 1f);
			NeedleKidneyGP3.GetComponent<TweenScale> ().duration = .03f;
			NeedleKidneyGP3.GetComponent<TweenScale> ().enabled = true;
			yield return new WaitForSeconds (.03f);
			Destroy (NeedleKidneyGP3.GetComponent<TweenScale> ());
			BandageKidneyGP3.AddComponent<TweenScale> ();
			BandageKidneyGP3.GetComponent<TweenScale> ().from = new Vector2 (0, 0);
			BandageKidneyGP3.GetComponent<TweenScale> ().to = new Vector2 (1.2f, 1.2f);
			BandageKidneyGP3.GetComponent<TweenScale> ().duration = .15f;
			BandageKidneyGP3.GetComponent<TweenScale> ().enabled = true;
			yield return new WaitForSeconds (.15f);
			Destroy (BandageKidneyGP3.GetComponent<TweenScale> ());
			yield return new WaitForSeconds (.01f);
			BandageKidneyGP3.AddComponent<TweenScale> ();
			BandageKidneyGP3.GetComponent<TweenScale> ().from = new Vector2 (1.2f, 1.2f);
			BandageKidneyGP3.GetComponent<TweenScale> ().to = new Vector2 (1f, 1f);
			BandageKidneyGP3.GetComponent<TweenScale> ().duration = .03f;
			BandageKidneyGP3.GetComponent<TweenScale> ().enabled = true;
			yield return new WaitForSeconds (.03f);
			Destroy (BandageKidneyGP3.GetComponent<TweenScale> ());
		} else if (StaticVariables.gamePlayNo == 13) {
			// Gameplay 13, which FadingAnimFinish reaches from gameplay 9: IceTumorGP4,
			// TumorGelGP4 and BandageTumorGP4.
			IceTumorGP4.AddComponent<TweenScale> ();
			IceTumorGP4.GetComponent<TweenScale> ().from = new Vector2 (0, 0);
			IceTumorGP4.GetComponent<TweenScale> ().to = new Vector2 (1.2f, 1.2f);
			IceTumorGP4.GetComponent<TweenScale> ().duration = .15f;
			IceTumorGP4.GetComponent<TweenScale> ().enabled = true;
			yield return new WaitForSeconds (.15f);
			Destroy (IceTumorGP4.GetComponent<TweenScale> ());
			yield return new WaitForSeconds (.01f);
			IceTumorGP4.AddComponent<TweenScale> ();
			IceTumorGP4.GetComponent<TweenScale> ().from = new Vector2 (1.2f, 1.2f);
			IceTumorGP4.GetComponent<TweenScale> ().to = new Vector2 (1f, 1f);
			IceTumorGP4.GetComponent<TweenScale> ().duration = .03f;
			IceTumorGP4.GetComponent<TweenScale> ().enabled = true;
			yield return new WaitForSeconds (.03f);
			Destroy (IceTumorGP4.GetComponent<TweenScale> ());
			TumorGelGP4.AddComponent<TweenScale> ();
			TumorGelGP4.GetComponent<TweenScale> ().from = new Vector2 (0, 0);
			TumorGelGP4.GetComponent<TweenScale> ().to = new Vector2 (1.2f, 1.2f);
			TumorGelGP4.GetComponent<TweenScale> ().duration = .15f;
			TumorGelGP4.GetComponent<TweenScale> ().enabled = true;
			yield return new WaitForSeconds (.15f);
			Destroy (TumorGelGP4.GetComponent<TweenScale> ());
			yield return new WaitForSeconds (.01f);
			TumorGelGP4.AddComponent<TweenScale> ();
			TumorGelGP4.GetComponent<TweenScale> ().from = new Vector2 (1.2f, 1.2f);
			TumorGelGP4.GetComponent<TweenScale> ().to = new Vector2 (1f, 1f);
			TumorGelGP4.GetComponent<TweenScale> ().duration = .03f;
			TumorGelGP4.GetComponent<TweenScale> ().enabled = true;
			yield return new WaitForSeconds (.03f);
			Destroy (TumorGelGP4.GetComponent<TweenScale> ());
			BandageTumorGP4.AddComponent<TweenScale> ();
			BandageTumorGP4.GetComponent<TweenScale> ().from = new Vector2 (0, 0);
			BandageTumorGP4.GetComponent<TweenScale> ().to = new Vector2 (1.2f, 1.2f);
			BandageTumorGP4.GetComponent<TweenScale> ().duration = .15f;
			BandageTumorGP4.GetComponent<TweenScale> ().enabled = true;
			yield return new WaitForSeconds (.15f);
			Destroy (BandageTumorGP4.GetComponent<TweenScale> ());
			yield return new WaitForSeconds (.01f);
			BandageTumorGP4.AddComponent<TweenScale> ();
			BandageTumorGP4.GetComponent<TweenScale> ().from = new Vector2 (1.2f, 1.2f);
			BandageTumorGP4.GetComponent<TweenScale> ().to = new Vector2 (1f, 1f);
			BandageTumorGP4.GetComponent<TweenScale> ().duration = .03f;
			BandageTumorGP4.GetComponent<TweenScale> ().enabled = true;
			yield return new WaitForSeconds (.03f);
			Destroy (BandageTumorGP4.GetComponent<TweenScale> ());
		}
	}

	/// <summary>
	/// Swaps the skin gameplay 2 tool sets. After 0.5 s, SuckerSkinGP2, SpraySkinGP2 and
	/// DropperSkinGP2 each swell from 1 to 1.2 and collapse to 0. After another 0.5 s,
	/// LazerSkinGP2, NeedleSkinGP2 and SprayBottleSkinGP2 pop in from 0 to 1. The run lasts about
	/// 0.5 + 3 × 0.19 + 0.5 + 3 × 0.19 = 2.14 s.
	/// </summary>
	IEnumerator Buttons2Animations()
	{
		yield return new WaitForSeconds (.5f);
		SuckerSkinGP2.AddComponent<TweenScale> ();
		// Starts at 1, the scale a finished pop leaves, rather than 0, so the button swells from
		// its normal size.
		SuckerSkinGP2.GetComponent<TweenScale> ().from = new Vector2 (1, 1);
		SuckerSkinGP2.GetComponent<TweenScale> ().to = new Vector2 (1.2f, 1.2f);
		SuckerSkinGP2.GetComponent<TweenScale> ().duration = .15f;
		SuckerSkinGP2.GetComponent<TweenScale> ().enabled = true;
		yield return new WaitForSeconds (.15f);
		Destroy (SuckerSkinGP2.GetComponent<TweenScale> ());
		yield return new WaitForSeconds (.01f);
		SuckerSkinGP2.AddComponent<TweenScale> ();
		SuckerSkinGP2.GetComponent<TweenScale> ().from = new Vector2 (1.2f, 1.2f);
		// Ends at scale 0 in 0.03 s, shrinking the button out of sight. The object stays active,
		// and only this tween is removed from it.
		SuckerSkinGP2.GetComponent<TweenScale> ().to = new Vector2 (0f, 0f);
		SuckerSkinGP2.GetComponent<TweenScale> ().duration = .03f;
		SuckerSkinGP2.GetComponent<TweenScale> ().enabled = true;
		yield return new WaitForSeconds (.03f);
		Destroy (SuckerSkinGP2.GetComponent<TweenScale> ());

		SpraySkinGP2.AddComponent<TweenScale> ();
		SpraySkinGP2.GetComponent<TweenScale> ().from = new Vector2 (1, 1);
		SpraySkinGP2.GetComponent<TweenScale> ().to = new Vector2 (1.2f, 1.2f);
		SpraySkinGP2.GetComponent<TweenScale> ().duration = .15f;
		SpraySkinGP2.GetComponent<TweenScale> ().enabled = true;
		yield return new WaitForSeconds (.15f);
		Destroy (SpraySkinGP2.GetComponent<TweenScale> ());
		yield return new WaitForSeconds (.01f);
		SpraySkinGP2.AddComponent<TweenScale> ();
		SpraySkinGP2.GetComponent<TweenScale> ().from = new Vector2 (1.2f, 1.2f);
		SpraySkinGP2.GetComponent<TweenScale> ().to = new Vector2 (0f, 0f);
		SpraySkinGP2.GetComponent<TweenScale> ().duration = .03f;
		SpraySkinGP2.GetComponent<TweenScale> ().enabled = true;
		yield return new WaitForSeconds (.03f);
		Destroy (SpraySkinGP2.GetComponent<TweenScale> ());

		DropperSkinGP2.AddComponent<TweenScale> ();
		DropperSkinGP2.GetComponent<TweenScale> ().from = new Vector2 (1, 1);
		DropperSkinGP2.GetComponent<TweenScale> ().to = new Vector2 (1.2f, 1.2f);
		DropperSkinGP2.GetComponent<TweenScale> ().duration = .15f;
		DropperSkinGP2.GetComponent<TweenScale> ().enabled = true;
		yield return new WaitForSeconds (.15f);
		Destroy (DropperSkinGP2.GetComponent<TweenScale> ());
		yield return new WaitForSeconds (.01f);
		DropperSkinGP2.AddComponent<TweenScale> ();
		DropperSkinGP2.GetComponent<TweenScale> ().from = new Vector2 (1.2f, 1.2f);
		DropperSkinGP2.GetComponent<TweenScale> ().to = new Vector2 (0f, 0f);
		DropperSkinGP2.GetComponent<TweenScale> ().duration = .03f;
		DropperSkinGP2.GetComponent<TweenScale> ().enabled = true;
		yield return new WaitForSeconds (.03f);
		Destroy (DropperSkinGP2.GetComponent<TweenScale> ());
		// Half-second pause between the last old button vanishing, at about 1.07 s, and the first
		// new one starting, at about 1.57 s.
		yield return new WaitForSeconds (.5f);
		// From here the pattern is the normal pop-in used by ButtonsAnimations: 0 to 1.2, a 0.01 s
		// gap, then settle to 1.
		LazerSkinGP2.AddComponent<TweenScale> ();
		LazerSkinGP2.GetComponent<TweenScale> ().from = new Vector2 (0, 0);
		LazerSkinGP2.GetComponent<TweenScale> ().to = new Vector2 (1.2f, 1.2f);
		LazerSkinGP2.GetComponent<TweenScale> ().duration = .15f;
		LazerSkinGP2.GetComponent<TweenScale> ().enabled = true;
		yield return new WaitForSeconds (.15f);
		Destroy (LazerSkinGP2.GetComponent<TweenScale> ());
		yield return new WaitForSeconds (.01f);
		LazerSkinGP2.AddComponent<TweenScale> ();
		LazerSkinGP2.GetComponent<TweenScale> ().from = new Vector2 (1.2f, 1.2f);
		LazerSkinGP2.GetComponent<TweenScale> ().to = new Vector2 (1f, 1f);
		LazerSkinGP2.GetComponent<TweenScale> ().duration = .03f;
		LazerSkinGP2.GetComponent<TweenScale> ().enabled = true;
		yield return new WaitForSeconds (.03f);
		Destroy (LazerSkinGP2.GetComponent<TweenScale> ());

		NeedleSkinGP2.AddComponent<TweenScale> ();
		NeedleSkinGP2.GetComponent<TweenScale> ().from = new Vector2 (0, 0);
		NeedleSkinGP2.GetComponent<TweenScale> ().to = new Vector2 (1.2f, 1.2f);
		NeedleSkinGP2.GetComponent<TweenScale> ().duration = .15f;
		NeedleSkinGP2.GetComponent<TweenScale> ().enabled = true;
		yield return new WaitForSeconds (.15f);
		Destroy (NeedleSkinGP2.GetComponent<TweenScale> ());
		yield return new WaitForSeconds (.01f);
		NeedleSkinGP2.AddComponent<TweenScale> ();
		NeedleSkinGP2.GetComponent<TweenScale> ().from = new Vector2 (1.2f, 1.2f);
		NeedleSkinGP2.GetComponent<TweenScale> ().to = new Vector2 (1f, 1f);
		NeedleSkinGP2.GetComponent<TweenScale> ().duration = .03f;
		NeedleSkinGP2.GetComponent<TweenScale> ().enabled = true;
		yield return new WaitForSeconds (.03f);
		Destroy (NeedleSkinGP2.GetComponent<TweenScale> ());

		SprayBottleSkinGP2.AddComponent<TweenScale> ();
		SprayBottleSkinGP2.GetComponent<TweenScale> ().from = new Vector2 (0, 0);
		SprayBottleSkinGP2.GetComponent<TweenScale> ().to = new Vector2 (1.2f, 1.2f);
		SprayBottleSkinGP2.GetComponent<TweenScale> ().duration = .15f;
		SprayBottleSkinGP2.GetComponent<TweenScale> ().enabled = true;
		yield return new WaitForSeconds (.15f);
		Destroy (SprayBottleSkinGP2.GetComponent<TweenScale> ());
		yield return new WaitForSeconds (.01f);
		SprayBottleSkinGP2.AddComponent<TweenScale> ();
		SprayBottleSkinGP2.GetComponent<TweenScale> ().from = new Vector2 (1.2f, 1.2f);
		SprayBottleSkinGP2.GetComponent<TweenScale> ().to = new Vector2 (1f, 1f);
		SprayBottleSkinGP2.GetComponent<TweenScale> ().duration = .03f;
		SprayBottleSkinGP2.GetComponent<TweenScale> ().enabled = true;
		yield return new WaitForSeconds (.03f);
		// When this last tween is destroyed, the three new buttons sit at scale 1 and the three
		// old ones at 0.
		Destroy (SprayBottleSkinGP2.GetComponent<TweenScale> ());
	}

	void Update()
	{

	}

	//Sound On - Off Button
	public void musicButton(RectTransform image)
	{
		// The click sound plays before the toggle, so it is heard even when the music is about to
		// pause.
		MSState.audioClipSound(0,0f);
		// Only state 0 pauses, shows sound-off and stores 1. Any other value, including one that
		// is neither 0 nor 1, resumes, shows sound-on and stores 0. The stored value is what Start
		// in the next scene reads.
		if (PlayerPrefs.GetInt ("Music") == 0) {
			GameObject.Find ("BackgroundMusic").GetComponent<AudioSource> ().Pause ();
			GameObject.Find ("SoundButton").gameObject.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("UI/sound-off");
			PlayerPrefs.SetInt ("Music", 1);
		} else {
			GameObject.Find ("BackgroundMusic").GetComponent<AudioSource> ().Play ();
			GameObject.Find ("SoundButton").gameObject.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("UI/sound-on");
			PlayerPrefs.SetInt ("Music", 0);
		}
	}

	/// <summary>
	/// True while the Home and Sound buttons sit at y 400. Each settings click flips it and slides
	/// them the other way.
	/// </summary>
	bool settingClick = true;
	public void settingBtnClick()
	{
		MSState.audioClipSound(0,0f);
		// SettingButton is locked before any tween is added and unlocked only in settigAnimFinish.
		// A second click therefore cannot add a second TweenPosition to the same button while the
		// first is still attached and would be returned by GetComponent.
		GameObject.Find ("SettingButton").GetComponent<Button> ().interactable = false;
		// Opening: HomeButton moves from (260, 400) to (260, 290) over 0.2 s at once. SoundButton
		// moves from (260, 400) to (260, 180) over 0.2 s after a 0.4 s delay, so the second move
		// ends at 0.6 s.
		if (settingClick) {
			settingClick = false;
			GameObject.Find ("HomeButton").AddComponent<TweenPosition> ();
			GameObject.Find ("HomeButton").GetComponent<TweenPosition> ().from = new Vector2 (260, 400);
			GameObject.Find ("HomeButton").GetComponent<TweenPosition> ().to = new Vector2 (260, 290);
			GameObject.Find ("HomeButton").GetComponent<TweenPosition> ().duration = .2f;
			GameObject.Find ("HomeButton").GetComponent<TweenPosition> ().enabled = true;
			GameObject.Find ("SoundButton").AddComponent<TweenPosition> ();
			GameObject.Find ("SoundButton").GetComponent<TweenPosition> ().from = new Vector2 (260, 400);
			GameObject.Find ("SoundButton").GetComponent<TweenPosition> ().to = new Vector2 (260, 180);
			GameObject.Find ("SoundButton").GetComponent<TweenPosition> ().duration = .2f;
			GameObject.Find ("SoundButton").GetComponent<TweenPosition> ().delay = .4f;
			GameObject.Find ("SoundButton").GetComponent<TweenPosition> ().enabled = true;
			// The finish callback goes on SoundButton's tween because it ends last, at 0.6 s
			// against 0.2 s. Hooking it to HomeButton would unlock the button and destroy both
			// tweens while SoundButton was still waiting to move.
			GameObject.Find ("SoundButton").GetComponent<TweenPosition> ().AddOnFinished (settigAnimFinish);
		} else {
			// Closing reverses the order: SoundButton leaves between 0.2 s and 0.4 s, and
			// HomeButton between 0.4 s and 0.6 s.
			settingClick = true;
			GameObject.Find ("HomeButton").AddComponent<TweenPosition> ();
			GameObject.Find ("HomeButton").GetComponent<TweenPosition> ().from = new Vector2 (260, 290);
			GameObject.Find ("HomeButton").GetComponent<TweenPosition> ().to = new Vector2 (260, 400);
			// Here HomeButton's tween ends last, so it carries the callback. It is registered
			// before the tween is enabled.
			GameObject.Find ("HomeButton").GetComponent<TweenPosition> ().AddOnFinished (settigAnimFinish);
			GameObject.Find ("HomeButton").GetComponent<TweenPosition> ().duration = .2f;
			GameObject.Find ("HomeButton").GetComponent<TweenPosition> ().delay = .4f;
			GameObject.Find ("HomeButton").GetComponent<TweenPosition> ().enabled = true;
			GameObject.Find ("SoundButton").AddComponent<TweenPosition> ();
			GameObject.Find ("SoundButton").GetComponent<TweenPosition> ().from = new Vector2 (260, 180);
			GameObject.Find ("SoundButton").GetComponent<TweenPosition> ().to = new Vector2 (260, 400);
			GameObject.Find ("SoundButton").GetComponent<TweenPosition> ().duration = .2f;
			GameObject.Find ("SoundButton").GetComponent<TweenPosition> ().delay = .2f;
			GameObject.Find ("SoundButton").GetComponent<TweenPosition> ().enabled = true;
		}
	}

	/// <summary>
	/// Runs from whichever tween ends last. It unlocks SettingButton and removes both TweenPosition
	/// components, so the next click adds fresh ones that GetComponent can find without confusion.
	/// </summary>
	public void settigAnimFinish()
	{
		GameObject.Find ("SettingButton").GetComponent<Button> ().interactable = true;
		// Destroying a TweenPosition leaves its button where it stopped. The next click sets a
		// from value that matches: 290 and 180 when open, 400 when closed.
		Destroy (GameObject.Find ("HomeButton").GetComponent<TweenPosition> ());
		Destroy (GameObject.Find ("SoundButton").GetComponent<TweenPosition> ());
	}


	//Home Button
	public void HomeButton()
	{
		// Plays the click, clears the shared StaticVariables state, then loads SelectionScene. The
		// reset comes before the load, so the next scene starts from cleared values.
		MSState.audioClipSound(0,0f);
		StaticVariables.ResetAllVariables ();
		// Application.LoadLevel loads by scene name, and that name must be in the build's scene
		// list.
		Application.LoadLevel ("SelectionScene");
	}

	//Next Arrow Button
	public void NextSceneLoad()
	{
		// Activates the fade object, then starts its animation. This method does not change
		// scenes. FadingAnimFinish does that, and nothing in this class calls it.
		FadeObject.SetActive (true);
		FadeObject.GetComponent<EasyTween> ().OpenCloseObjectAnimation ();
	}

	/// <summary>
	/// Loads the next scene of the current route and sets gamePlayNo for it, so the next scene's
	/// Start and ButtonsAnimations take the right branch. Routes: 1→2→3→LastGamePlay,
	/// 4→5→6→LastGamePlay, 7→8→9→13→LastGamePlay, and 10→11→5 with kidney flag→12→LastGamePlay.
	/// </summary>
	public void FadingAnimFinish()
	{
		if (StaticVariables.gamePlayNo == 1) {
			StaticVariables.gamePlayNo = 2;
			Application.LoadLevel ("MouthCancerGP2");
		} else if (StaticVariables.gamePlayNo == 2) {
			StaticVariables.gamePlayNo = 3;
			Application.LoadLevel ("MouthCancerGP3");
		} else if (StaticVariables.gamePlayNo == 3) {
			// End of a route: gamePlayNo stays 3 when LastGamePlay loads. Gameplays 6, 12 and 13
			// end the same way.
			Application.LoadLevel ("LastGamePlay");
		} else if (StaticVariables.gamePlayNo == 4) {
			StaticVariables.gamePlayNo = 5;
			Application.LoadLevel ("SkinCancerGP2");
		} else if (StaticVariables.gamePlayNo == 5) {
			// Gameplay 5 is shared. With the kidney flag set, it leads on to KidneyCancerGP4 as
			// gameplay 12 instead of SkinCancerGP3 as gameplay 6.
			if (StaticVariables.GamePlayFromKidneySurgery) {
				StaticVariables.gamePlayNo = 12;
				Application.LoadLevel ("KidneyCancerGP4");
			} else {
				StaticVariables.gamePlayNo = 6;
				Application.LoadLevel ("SkinCancerGP3");
			}
		} else if (StaticVariables.gamePlayNo == 6) {
			Application.LoadLevel ("LastGamePlay");
		} else if (StaticVariables.gamePlayNo == 7) {
			StaticVariables.gamePlayNo = 8;
			Application.LoadLevel ("BrainTumorCancerGP2");
		} else if (StaticVariables.gamePlayNo == 8) {
			StaticVariables.gamePlayNo = 9;
			Application.LoadLevel ("BrainTumorCancerGP3");
		} else if (StaticVariables.gamePlayNo == 9) {
			// Number 13 follows 9, not 10, because 10 to 12 belong to the kidney route.
			StaticVariables.gamePlayNo = 13;
			Application.LoadLevel ("BrainTumorCancerGP4");
		} else if (StaticVariables.gamePlayNo == 10) {
			StaticVariables.gamePlayNo = 11;
			Application.LoadLevel ("KidneyCancerGP2");
		} else if (StaticVariables.gamePlayNo == 11) {
			// The kidney route reuses the SkinCancerGP2 scene. gamePlayNo becomes 5 and the flag
			// is set, which makes Start, ToolCheckButtonClick and this method take their kidney
			// branches there.
			StaticVariables.gamePlayNo = 5;
			StaticVariables.GamePlayFromKidneySurgery = true;
			Application.LoadLevel ("SkinCancerGP2");
		}else if (StaticVariables.gamePlayNo == 12) {
			Application.LoadLevel ("LastGamePlay");
		}else if (StaticVariables.gamePlayNo == 13) {
			Application.LoadLevel ("LastGamePlay");
		}

	}

	//Tool Check list Buttons
	public void ToolCheckButtonClick(GameObject obj)
	{
		MSState.audioClipSound(0,0f);
		// The panel is switched on at every click, for opening and closing alike. The close branch
		// of ToolCheckStart later turns off only its Image.
		CoinsPanel.SetActive (true);
		CoinsPanel.GetComponent<Image> ().enabled = true;
		// Chooses the checklist object that Start left active: checklist1 on the kidney route of
		// gameplay 5, and checklist in every other case.
		if (StaticVariables.gamePlayNo == 5) {
			if (StaticVariables.GamePlayFromKidneySurgery) {
				StartCoroutine ("ToolCheckStart", GameObject.Find ("checklist1").gameObject);
			} else {
				StartCoroutine ("ToolCheckStart", GameObject.Find ("checklist").gameObject);
			}
		} else {
			// Logs the gameplay number to the Unity console, for example "GamePlay7".
			print ("GamePlay" + StaticVariables.gamePlayNo);
			StartCoroutine ("ToolCheckStart", GameObject.Find ("checklist").gameObject);
		}		
	}

	/// <summary>
	/// Toggles obj according to isChecklistEnable. Opening takes about 0.1 + 0.15 + 0.01 + 0.05 =
	/// 0.31 s, and closing 0.1 + 0.05 + 0.01 + 0.15 = 0.31 s. checkListButton is non-interactable
	/// throughout, so that button cannot start an overlapping run that would add a second
	/// TweenScale to obj.
	/// </summary>
	IEnumerator ToolCheckStart(GameObject obj)
	{
		checkListButton.GetComponent<Button> ().interactable = false;
		if (!isChecklistEnable) {
			// Gameplay 7 only: MaskHide is sent to every component on this GameObject before the
			// checklist opens. SendMessage logs an error if none of them has such a method.
			if (StaticVariables.gamePlayNo == 7) {
				gameObject.SendMessage ("MaskHide");
			}
			yield return new WaitForSeconds (.1f);
			isChecklistEnable = true;
			// Stops the 6 s pulse while the checklist is open. A pulse coroutine already running
			// still finishes its 0.6 s.
			CancelInvoke ("checkListButtonAnim");
			obj.AddComponent<TweenScale> ();
			// Opening pops the checklist from 0 to 1.2 in 0.15 s, then settles it to 1 in 0.05 s,
			// slower than the 0.03 s settle of the tool buttons.
			obj.GetComponent<TweenScale> ().from = new Vector2 (0, 0);
			obj.GetComponent<TweenScale> ().to = new Vector2 (1.2f, 1.2f);
			obj.GetComponent<TweenScale> ().duration = .15f;
			obj.GetComponent<TweenScale> ().enabled = true;
			yield return new WaitForSeconds (.15f);
			Destroy (obj.GetComponent<TweenScale> ());
			// Same 0.01 s gap as in ButtonsAnimations, so the deferred Destroy has completed
			// before the second TweenScale is added.
			yield return new WaitForSeconds (.01f);
			obj.AddComponent<TweenScale> ();
			obj.GetComponent<TweenScale> ().from = new Vector2 (1.2f, 1.2f);
			obj.GetComponent<TweenScale> ().to = new Vector2 (1f, 1f);
			obj.GetComponent<TweenScale> ().duration = .05f;
			obj.GetComponent<TweenScale> ().enabled = true;
			yield return new WaitForSeconds (.05f);
			Destroy (obj.GetComponent<TweenScale> ());
			// Unlocked only after the last tween of the opening is gone.
			checkListButton.GetComponent<Button> ().interactable = true;
		} else {
			yield return new WaitForSeconds (.1f);
			isChecklistEnable = false;
			// Restarts the pulse with the same 1 s delay and 6 s period as Start. The CancelInvoke
			// in the open branch keeps two schedules from running at once.
			InvokeRepeating ("checkListButtonAnim", 1f, 6f);
			obj.AddComponent<TweenScale> ();
			// Closing reverses the open sequence: it swells from 1 to 1.2 in 0.05 s, then shrinks
			// to 0 in 0.15 s.
			obj.GetComponent<TweenScale> ().from = new Vector2 (1f, 1f);
			obj.GetComponent<TweenScale> ().to = new Vector2 (1.2f, 1.2f);
			obj.GetComponent<TweenScale> ().duration = .05f;
			obj.GetComponent<TweenScale> ().enabled = true;
			yield return new WaitForSeconds (.05f);
			Destroy (obj.GetComponent<TweenScale> ());
			yield return new WaitForSeconds (.01f);
			obj.AddComponent<TweenScale> ();
			obj.GetComponent<TweenScale> ().from = new Vector2 (1.2f, 1.2f);
			obj.GetComponent<TweenScale> ().to = new Vector2 (0f, 0f);
			obj.GetComponent<TweenScale> ().duration = .15f;
			obj.GetComponent<TweenScale> ().enabled = true;
			yield return new WaitForSeconds (.15f);
			Destroy (obj.GetComponent<TweenScale> ());
			checkListButton.GetComponent<Button> ().interactable = true;
			// Only the Image is disabled. CoinsPanel stays active, and the next checklist click
			// enables the Image again.
			CoinsPanel.GetComponent<Image> ().enabled = false;
			// On gameplay 7, MaskShow is sent on close, pairing with the MaskHide sent on open,
			// but only while StaticVariables.HairMaskDone is false.
			if (!StaticVariables.HairMaskDone) {
				if (StaticVariables.gamePlayNo == 7) {
					gameObject.SendMessage ("MaskShow");
				}
			}
		}
	}
}
