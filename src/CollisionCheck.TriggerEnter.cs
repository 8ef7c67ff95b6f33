/*
 * Reacts to a UI tool being dragged onto a target in a set of treatment minigames, one step per
 * tool and target pair. The shared StaticVariables.gamePlayNo picks the minigame. Then this
 * object's name and the entering collider's name pick a step, and any other pair does nothing. A
 * typical step locks its tool by tagging a tray or button NotMove, plays a sound through
 * MSState.audioClipSound, places or tweens the tool, updates a counter or flag in StaticVariables,
 * and starts a coroutine on this component by name. Every lookup uses GameObject.Find at the
 * moment of contact, so each named object must be active in the scene then.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class CollisionCheck : MonoBehaviour {


	/// <summary>
	/// Unity calls this once each time another Collider2D enters this object's trigger; at least
	/// one of the two needs a Rigidbody2D for the call to happen. The same script sits on many
	/// targets, so each branch tests this.name to learn which target was hit. collisionObject is
	/// the entering collider, so its name is the name of the object that carries the tool's
	/// collider. Because the call comes only on entry, steps that need several contacts move
	/// forward only when the tool leaves and comes back in.
	/// </summary>
	void OnTriggerEnter2D(Collider2D collisionObject)
	{
		
		// The chain tests gamePlayNo values 1 through 13, and any other value makes the whole
		// handler a no-op. The value is read fresh on every contact, so changing the static field
		// switches at once which set of steps applies, with no reset of the other shared fields.
		if(StaticVariables.gamePlayNo == 1)
		{			
			// Only the movingInjection2 collider counts here. It is a child of the syringe, and
			// every transform change below goes through its parent so that the whole syringe moves
			// as one piece.
			if(this.name == "InjectionColl")
			{
				if(collisionObject.name == "movingInjection2")
				{
					// In this scene both the tray and the syringe's collider object get the
					// NotMove tag. The later injection steps tag only the tray or button.
					GameObject.Find("InjectionTray").tag = "NotMove";
					collisionObject.tag = "NotMove";
					// Disabling this target's own BoxCollider2D stops any further OnTriggerEnter2D
					// calls from it, so the injection can fire only once while the component stays
					// attached for anything else that reads it.
					this.gameObject.GetComponent<BoxCollider2D>().enabled = false;
					
					// The sprite path is built from the selected character number. For example,
					// CharacterSelect 3 loads "Mouth-Cancer/G-1/Characters/3/2". Resources.Load
					// returns null when no sprite sits at that path under a Resources folder, and
					// the Image then gets no sprite. GameObject.Find must also locate an active
					// object named "Character" followed by that number.
					GameObject.Find("Character"+StaticVariables.CharacterSelect).GetComponent<Image>().sprite = Resources.Load<Sprite>("Mouth-Cancer/G-1/Characters/"+StaticVariables.CharacterSelect+"/2");
					
					// The syringe is snapped to local (-72, -80) before its tweens are added.
					// Assigning a Vector2 to localPosition sets z to 0 through the implicit
					// conversion.
					collisionObject.transform.parent.transform.localPosition = new Vector2(-72f,-80f);
					// AddComponent attaches a fresh rotation tween each time this step runs. The
					// next lines reach it through GetComponent and set it to turn from 0 to -329
					// degrees about z over half a second. Setting enabled last makes the
					// configured values the ones it starts with.
					collisionObject.transform.parent.gameObject.AddComponent<TweenRotation>();				
					collisionObject.transform.parent.GetComponent<TweenRotation>().from = new Vector3(0f,0f,0f);
					collisionObject.transform.parent.GetComponent<TweenRotation>().to = new Vector3(0f,0f,-329f);
					collisionObject.transform.parent.GetComponent<TweenRotation>().duration = .5f;
					collisionObject.transform.parent.GetComponent<TweenRotation>().enabled = true;
					
					// The position tween runs for the same 0.5 seconds as the rotation, from
					// (-173, 33) to (-220, 2), so the syringe moves and turns together and both
					// finish at the same time.
					collisionObject.transform.parent.gameObject.AddComponent<TweenPosition>();				
					collisionObject.transform.parent.GetComponent<TweenPosition>().from = new Vector3(-173f,33f,0f);
					collisionObject.transform.parent.GetComponent<TweenPosition>().to = new Vector3(-220f,2f,0f);
					collisionObject.transform.parent.GetComponent<TweenPosition>().duration = .5f;
                    collisionObject.transform.parent.GetComponent<TweenPosition>().enabled = true;
					
					// injHandleBool is raised before the coroutine starts, and nothing in this
					// handler lowers it again.
					StaticVariables.injHandleBool = true;
					
					// The string form of StartCoroutine looks the method up by name on this
					// component and passes one argument. A misspelt name therefore fails only at
					// run time. The parent syringe is passed, not the child collider, so the
					// coroutine works on the whole tool.
					StartCoroutine("InjectionAnimationDestroy",collisionObject.transform.parent.gameObject);
				}
			}
			else if(this.name == "LightColl")
			{
                
				 
				 
				 

				// Only the TorchLight collider finishes this light step. Nothing here disables
				// LightColl, so the NotMove tag on TorchTray is what keeps the step from being
				// dragged into again.
				if(collisionObject.name == "TorchLight")
				{
					GameObject.Find("TorchTray").tag = "NotMove";

					// Each tool's sound goes through this static call with a sound number first.
					// The second argument is 0 here and in most steps.
					MSState.audioClipSound(2,0);

					
					// The hand hint is hidden and its position tween is stopped together, so it
					// neither shows nor keeps moving while invisible.
					GameObject.Find("HandHint").GetComponent<Image>().enabled = false;
					GameObject.Find("HandHint").GetComponent<TweenPosition>().enabled = false;


					// The torch's sprite is swapped and it is pinned to anchored (76, -244). A
					// missing sprite at that path leaves the Image with none, as with any
					// Resources.Load that returns null.
					collisionObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("Mouth-Cancer/G-1/light");
					collisionObject.GetComponent<RectTransform>().anchoredPosition = new Vector2(76f,-244f);

					// One shared StarParticles object serves every step in every minigame. Each
					// step that uses it moves it to the spot it wants before calling Play. Here
					// that spot is fixed at (0, -157) rather than taken from this target.
					GameObject.Find("StarParticles").GetComponent<RectTransform>().anchoredPosition = new Vector2(0f,-157f); 
					GameObject.Find("StarParticles").GetComponent<ParticleSystem>().Play();
					// The tick image acts as the finished marker for this step and is only ever
					// switched on here.
					GameObject.Find("TorchLightTick").GetComponent<Image>().enabled = true;
					// CoinsRewardAnim receives the object found as "20Coins". If no active object
					// has that name, Find gives null and the coroutine receives null.
					StartCoroutine("CoinsRewardAnim",GameObject.Find("20Coins"));
					// LoadNextScene starts in the same frame as the coin animation. Both
					// coroutines run on this component, so disabling or destroying this object's
					// GameObject stops them.
					StartCoroutine("LoadNextScene");
					
				}
			}
		}
		else if(StaticVariables.gamePlayNo == 2)
		{
            
			// In gamePlayNo 2 the sucker can clear three dirt targets. Each one adds one to
			// MouthSuckerDirtCountGP, so hitting all three once takes the count up by 3. This
			// handler never reads or resets the count.
			if(collisionObject.name == "SuckerTool")
			{
				if(this.name == "SuckerDirt1")
				{
					// The count goes up before the collider is removed. Destroy on a component
					// takes effect at the end of the frame, but this target raises no trigger
					// entry after that, so each dirt is counted once.
					StaticVariables.MouthSuckerDirtCountGP2 += 1;

					MSState.audioClipSound(3,0);


					
					// Removing the TweenScale and the BoxCollider2D leaves this dirt with no tween
					// acting on it and no way to raise further trigger events before
					// ScaleOutSuckerDirt is given the object.
					Destroy(this.gameObject.GetComponent<TweenScale>());
					Destroy(this.gameObject.GetComponent<BoxCollider2D>());
					// The particle object's anchoredPosition is set from this target's
					// localPosition. The burst lines up with the dirt only where both share the
					// same parent space and anchoring.
					GameObject.Find("StarParticles").GetComponent<RectTransform>().anchoredPosition = this.gameObject.transform.localPosition;
					GameObject.Find("StarParticles").GetComponent<ParticleSystem>().Play();
					
					// The dirt object itself, not the tool, is handed to the coroutine, so any
					// later removal or scaling acts on the target.
					StartCoroutine("ScaleOutSuckerDirt",this.gameObject);	
				}			
				else if(this.name == "SuckerDirt2")
				{
					// SuckerDirt2 repeats the SuckerDirt1 steps exactly and adds to the same
					// shared count.
					StaticVariables.MouthSuckerDirtCountGP2 += 1;
					MSState.audioClipSound(3,0);
					
					
					Destroy(this.gameObject.GetComponent<TweenScale>());
					Destroy(this.gameObject.GetComponent<BoxCollider2D>());
					GameObject.Find("StarParticles").GetComponent<RectTransform>().anchoredPosition = this.gameObject.transform.localPosition;
					GameObject.Find("StarParticles").GetComponent<ParticleSystem>().Play();
					
					StartCoroutine("ScaleOutSuckerDirt",this.gameObject);
					
					
				}
				else if(this.name == "SuckerDirt3")
				{
					// SuckerDirt3 is the last dirt in this scene and runs the same steps as the
					// other two.
					StaticVariables.MouthSuckerDirtCountGP2 += 1;
					MSState.audioClipSound(3,0);
					
					
					Destroy(this.gameObject.GetComponent<TweenScale>());
					Destroy(this.gameObject.GetComponent<BoxCollider2D>());
					GameObject.Find("StarParticles").GetComponent<RectTransform>().anchoredPosition = this.gameObject.transform.localPosition;
					GameObject.Find("StarParticles").GetComponent<ParticleSystem>().Play();
					
					StartCoroutine("ScaleOutSuckerDirt",this.gameObject);
					
					
				}
			}			
			else if(collisionObject.name == "DropperTool")
			{
				// Each of the five dropper injuries runs the same steps and differs only in which
				// redDirt flag it raises. The five flags let code outside this handler tell which
				// injury got the drop.
				if(this.name == "DropperInjury1")
				{
					// The tray is locked on the first injury the dropper touches. Later injuries
					// can still react if the dropper is already over them, because no injury
					// collider is turned off here.
					GameObject.Find("DropperTray").tag = "NotMove";


					// The dropper is set 200 units above the injury in local space. An injury at
					// (50, -30) puts the dropper at (50, 170). This lines up only when the dropper
					// and the injury share the same parent.
					collisionObject.transform.localPosition = this.gameObject.transform.localPosition + new Vector3(0,200f,0);
					// dropperCollide and the matching redDirt flag are only ever set to true in
					// this handler. Clearing them is left to other code.
					StaticVariables.dropperCollide = true;
					
					StaticVariables.redDirt1 = true;
					
									
				}
				else if(this.name == "DropperInjury2")
				{
					GameObject.Find("DropperTray").tag = "NotMove";


					collisionObject.transform.localPosition = this.gameObject.transform.localPosition + new Vector3(0,200f,0);
					StaticVariables.dropperCollide = true;
					
					StaticVariables.redDirt2 = true;
					
									
				}
				else if(this.name == "DropperInjury3")
				{
					GameObject.Find("DropperTray").tag = "NotMove";


					collisionObject.transform.localPosition = this.gameObject.transform.localPosition + new Vector3(0,200f,0);
					StaticVariables.dropperCollide = true;
					
					StaticVariables.redDirt3 = true;
					
									
				}
				else if(this.name == "DropperInjury4")
				{
					GameObject.Find("DropperTray").tag = "NotMove";
 

					collisionObject.transform.localPosition = this.gameObject.transform.localPosition + new Vector3(0,200f,0);
					StaticVariables.dropperCollide = true;
					
					StaticVariables.redDirt4 = true;
					
									
				}
				else if(this.name == "DropperInjury5")
				{
					GameObject.Find("DropperTray").tag = "NotMove";


					collisionObject.transform.localPosition = this.gameObject.transform.localPosition + new Vector3(0,200f,0);
					StaticVariables.dropperCollide = true;
					
					StaticVariables.redDirt5 = true;
					
									
				}
			}
			else if(this.name == "CameraInjury")
			{
				// The camera step finishes the gamePlayNo 2 sequence. It shows the tick, pays
				// coins and starts the scene load in one contact.
				if(collisionObject.name == "CameraTool")
				{					
					GameObject.Find("CameraTray").tag = "NotMove";
					


                    // A Vector2 assigned to localPosition gives z = 0, so the camera lands at
                    // (-136, 57, 0) in its parent's space.
                    collisionObject.transform.localPosition = new Vector2(-136f, 57f);
					GameObject.Find("StarParticles").GetComponent<RectTransform>().anchoredPosition = this.gameObject.transform.localPosition;
					GameObject.Find("StarParticles").GetComponent<ParticleSystem>().Play();
					GameObject.Find("CameraTick").GetComponent<Image>().enabled = true;
					StartCoroutine("CoinsRewardAnim",GameObject.Find("20Coins"));
					StartCoroutine("LoadNextScene");
				}
			}
		}
		else if(StaticVariables.gamePlayNo == 3)
		{
			// In gamePlayNo 3 the laser tool clears six small disease targets, each counted once,
			// and one LargeCancer that takes several contacts. All of them feed
			// MouthLazerDiseaseCount.
			if(collisionObject.name == "LazerTool")
			{
				if(this.name == "LazerDisease1")
				{
					// Every small disease gets the same five steps: sound, falling, count,
					// particle burst and teardown. The blocks for LazerDisease2 to 6 only list
					// these steps in a different order.
					MSState.audioClipSound(5,0);
					// Setting gravityScale to 1 lets the body fall under physics gravity, provided
					// it is a Dynamic Rigidbody2D. The body has 2.5 seconds to drop before the
					// object is destroyed.
					this.gameObject.GetComponent<Rigidbody2D>().gravityScale = 1f;
					
					// One per small disease, so six clean hits add 6. The LargeCancer branch adds
					// one more when it finishes.
					StaticVariables.MouthLazerDiseaseCount += 1;
					
					GameObject.Find("StarParticles").GetComponent<RectTransform>().anchoredPosition = this.gameObject.transform.localPosition;
					GameObject.Find("StarParticles").GetComponent<ParticleSystem>().Play();		
					
					// CancerLazerFinish is given the laser tool, not the disease. Starting it once
					// per hit means several copies can run at the same time if diseases are
					// cleared in quick succession.
					StartCoroutine("CancerLazerFinish",collisionObject.gameObject);

					// The collider goes at once so the falling disease cannot raise another entry,
					// and so cannot be counted twice before its delayed destroy.
					Destroy(this.gameObject.GetComponent<BoxCollider2D>());
					
					// The delayed Destroy removes the whole disease object 2.5 seconds later. Code
					// that looks the object up by name after that finds nothing.
					Destroy(this.gameObject,2.5f);	
					
				}
				else if(this.name == "LazerDisease2")
				{
					// The same steps as LazerDisease1, with the coroutine started before the
					// particle burst is placed.
					MSState.audioClipSound(5,0);
					this.gameObject.GetComponent<Rigidbody2D>().gravityScale = 1f;
					StaticVariables.MouthLazerDiseaseCount += 1;					
					
					StartCoroutine("CancerLazerFinish",collisionObject.gameObject);
					GameObject.Find("StarParticles").GetComponent<RectTransform>().anchoredPosition = this.gameObject.transform.localPosition;
					GameObject.Find("StarParticles").GetComponent<ParticleSystem>().Play();	
					Destroy(this.gameObject.GetComponent<BoxCollider2D>());
					
					Destroy(this.gameObject,2.5f);	
					
				}
				else if(this.name == "LazerDisease3")
				{
					MSState.audioClipSound(5,0);
					this.gameObject.GetComponent<Rigidbody2D>().gravityScale = 1f;
					StaticVariables.MouthLazerDiseaseCount += 1;
					
					GameObject.Find("StarParticles").GetComponent<RectTransform>().anchoredPosition = this.gameObject.transform.localPosition;
					GameObject.Find("StarParticles").GetComponent<ParticleSystem>().Play();	
					StartCoroutine("CancerLazerFinish",collisionObject.gameObject);
					Destroy(this.gameObject.GetComponent<BoxCollider2D>());
					
					Destroy(this.gameObject,2.5f);	
					
				}
				else if(this.name == "LazerDisease4")
				{
					MSState.audioClipSound(5,0);
					this.gameObject.GetComponent<Rigidbody2D>().gravityScale = 1f;
					StaticVariables.MouthLazerDiseaseCount += 1;
					StartCoroutine("CancerLazerFinish",collisionObject.gameObject);	
					
					GameObject.Find("StarParticles").GetComponent<RectTransform>().anchoredPosition = this.gameObject.transform.localPosition;
					GameObject.Find("StarParticles").GetComponent<ParticleSystem>().Play();	
					Destroy(this.gameObject.GetComponent<BoxCollider2D>());
					
					Destroy(this.gameObject,2.5f);	
					
				}
				else if(this.name == "LazerDisease5")
				{
					MSState.audioClipSound(5,0);
					this.gameObject.GetComponent<Rigidbody2D>().gravityScale = 1f;
					StaticVariables.MouthLazerDiseaseCount += 1;					
					
					GameObject.Find("StarParticles").GetComponent<RectTransform>().anchoredPosition = this.gameObject.transform.localPosition;
					GameObject.Find("StarParticles").GetComponent<ParticleSystem>().Play();	
					StartCoroutine("CancerLazerFinish",collisionObject.gameObject);
					Destroy(this.gameObject.GetComponent<BoxCollider2D>());
					
					Destroy(this.gameObject,2.5f);	
					
				}
				else if(this.name == "LazerDisease6")
				{
					MSState.audioClipSound(5,0);
					this.gameObject.GetComponent<Rigidbody2D>().gravityScale = 1f;
					StaticVariables.MouthLazerDiseaseCount += 1;
					
					GameObject.Find("StarParticles").GetComponent<RectTransform>().anchoredPosition = this.gameObject.transform.localPosition;
					GameObject.Find("StarParticles").GetComponent<ParticleSystem>().Play();	
					
					StartCoroutine("CancerLazerFinish",collisionObject.gameObject);	
					Destroy(this.gameObject.GetComponent<BoxCollider2D>());
					
					Destroy(this.gameObject,2.5f);	
					
				}
				else if(this.name == "LargeCancer")
				{
					// The large cancer shrinks by 0.1 per contact and only while its scale is
					// above 0.2f, so hits at or below that value do nothing. Starting from 0.5,
					// the hits give 0.4, 0.3 and then about 0.2, and the last of these takes the
					// finishing path. Float rounding after repeated subtraction decides whether it
					// stops exactly on 0.2f.
					if(StaticVariables.MouthCancerDiseaseScale > 0.2f)
					{
                        
						// The shrink is stored in the shared static first, and the transform and
						// tween below read that stored value.
						StaticVariables.MouthCancerDiseaseScale -= 0.1f;

						MSState.audioClipSound(5,0);
						
						// The target is resized straight away to the new scale. Passing a Vector2
						// sets the z scale to 0 through the implicit conversion.
						this.gameObject.transform.localScale = new Vector2(StaticVariables.MouthCancerDiseaseScale,StaticVariables.MouthCancerDiseaseScale);
						
						// Child 0 gets a new TweenScale and a new TweenPosition on every hit,
						// because AddComponent always adds another component instead of reusing
						// one.
						this.gameObject.transform.GetChild(0).gameObject.AddComponent<TweenScale>();
						this.gameObject.transform.GetChild(0).gameObject.GetComponent<TweenScale>().from = new Vector2(this.gameObject.transform.localScale.x,this.gameObject.transform.localScale.y);
						this.gameObject.transform.GetChild(0).gameObject.GetComponent<TweenScale>().to = new Vector2(StaticVariables.MouthCancerDiseaseScale,StaticVariables.MouthCancerDiseaseScale);
						this.gameObject.transform.GetChild(0).gameObject.GetComponent<TweenScale>().duration = .5f;						
						
						this.gameObject.transform.GetChild(0).gameObject.AddComponent<TweenPosition>();
						this.gameObject.transform.GetChild(0).gameObject.GetComponent<TweenPosition>().from = new Vector2(0f,0f);
						// Child 0 is sent from (0, 0) to (0, -700) over half a second on each hit.
						// Its Image is switched on just below so that the piece is seen as it
						// moves.
						this.gameObject.transform.GetChild(0).gameObject.GetComponent<TweenPosition>().to = new Vector2(0f,-700f); 
						this.gameObject.transform.GetChild(0).gameObject.GetComponent<TweenPosition>().duration = .5f;

						this.gameObject.transform.GetChild(0).GetComponent<Image>().enabled = true;
						// The collider is turned off after each hit. With it disabled, no further
						// trigger entry arrives until something turns it back on, so one drag
						// cannot cause several shrinks.
						this.gameObject.GetComponent<BoxCollider2D>().enabled = false;
						
						// The finishing path runs in the same call as the shrink that reached 0.2f
						// or below.
						if(StaticVariables.MouthCancerDiseaseScale <= 0.2f)
						{                            
							// Finishing the large cancer adds exactly one to the same counter the
							// small diseases use, so the total for this scene is seven when every
							// target is cleared.
							StaticVariables.MouthLazerDiseaseCount += 1;

							StartCoroutine("CancerLazerFinish",collisionObject.gameObject);	
							Destroy(this.gameObject.GetComponent<BoxCollider2D>());
							
							
							
							GameObject.Find("StarParticles").GetComponent<RectTransform>().anchoredPosition = this.gameObject.transform.localPosition;
							GameObject.Find("StarParticles").GetComponent<ParticleSystem>().Play();		
							
							// The target's own Image is hidden at once, while the object itself
							// stays for 3.5 seconds before removal, one second longer than the
							// small diseases.
							GetComponent<Image>().enabled = false;
							Destroy(this.gameObject,3.5f);	
							
						}
						else
						{
							// A hit that leaves the scale above 0.2f hands the target to
							// DroppingCancerPiecesEnd instead of finishing it.
							StartCoroutine("DroppingCancerPiecesEnd",this.gameObject);				
							
						}
					}
				}
			}
			else if(collisionObject.name == "Cotton")
			{
				// Cotton darkens the CottonInjury2 target a little on each entry until its alpha
				// reaches 1. In this scene the sound plays only for this target.
				if(this.name == "CottonInjury2")
				{

					MSState.audioClipSound(5,0);
					
					// A hidden Image is first given alpha 0 with a zero-length CrossFadeAlpha and
					// only then enabled, so it never shows at full opacity for a frame before
					// fading in.
					if(!this.gameObject.GetComponent<Image>().enabled)
					{
						this.gameObject.GetComponent<Image>().CrossFadeAlpha(0f,0f,true);
						this.gameObject.GetComponent<Image>().enabled = true;
					}
					
					// CottonDisease climbs by 0.05 per entry and is used directly as the alpha.
					// From 0 it takes about twenty contacts to reach 1, give or take one,
					// depending on float rounding of the repeated additions.
					if(StaticVariables.CottonDisease < 1)
					{
						StaticVariables.CottonDisease += 0.05f;
						
						this.gameObject.GetComponent<Image>().CrossFadeAlpha(StaticVariables.CottonDisease,0f,true);
						
						// Reaching 1 finishes the step: the target stops raising events and the
						// cotton tray is locked.
						if(StaticVariables.CottonDisease >= 1)
						{
							this.gameObject.GetComponent<BoxCollider2D>().enabled = false;
							GameObject.Find("CottonTray").tag = "NotMove";
							// CottonDisease is one static value shared by every cotton step in
							// gamePlayNo 3, 4, 7, 11 and 12. Setting it back to 0 is needed
							// because a value left at 1 would fail the `< 1` test and stop the
							// next cotton step from ever advancing.
							StaticVariables.CottonDisease = 0f;
							// The cotton tool, not the target, is handed to moveBackTool.
							StartCoroutine("moveBackTool",collisionObject.gameObject);	
							
						}
					}
				}
			}
			else if(collisionObject.name == "NeedleTray")
			{
				// The four stitch colliders form a chain. Each one destroys its own collider and
				// enables the next, so stitches can only be made in order 1, 2, 3, 4.
				if(this.name == "stichCollider1")
				{
					MSState.audioClipSound(6,0);

					Destroy(this.gameObject.GetComponent<BoxCollider2D>());					
					GameObject.Find("stichCollider2").GetComponent<BoxCollider2D>().enabled = true;					
					
					// SetParent keeps the needle's world position by default, so the needle stays
					// where it is on screen while moving to the root of this target's hierarchy.
					collisionObject.transform.SetParent(this.gameObject.transform.root);

					// CircleHint is moved to the next stitch spot while it is being hidden, so
					// wherever it is shown again it already points at stitch 2.
					GameObject.Find("CircleHint").GetComponent<RectTransform>().anchoredPosition = new Vector2(6f,79f);					
					GameObject.Find("CircleHint").GetComponent<Image>().enabled = false;
					
					// The first stitch sets stichCount to 2 rather than adding to it, so any
					// earlier value is discarded. The later stitches add 1 each, giving 3, 4 and
					// finally 5 after stitch 4.
					StaticVariables.stichCount = 2;					
					
					// The needle is turned to 328 degrees about z before its stitching tween
					// starts.
					collisionObject.transform.localRotation = Quaternion.Euler(0f,0f,328f);
					
					collisionObject.gameObject.tag = "NotMove";	
					// The tween is added, disabled, configured and then enabled. Its duration and
					// style are set after enabling but still in the same call, so they are in
					// place before it next updates.
					collisionObject.gameObject.AddComponent<TweenPosition>();
					collisionObject.gameObject.GetComponent<TweenPosition>().enabled = false;
					
					collisionObject.gameObject.GetComponent<TweenPosition>().from = new Vector3(-137f,137f,0f);
					collisionObject.gameObject.GetComponent<TweenPosition>().to = new Vector3(-77f,156f,0f); 
					collisionObject.gameObject.GetComponent<TweenPosition>().enabled = true;
					collisionObject.gameObject.GetComponent<TweenPosition>().duration = .5f;
					// PingPong makes the needle move back and forth between the from and to points
					// until something stops the tween.
					collisionObject.gameObject.GetComponent<TweenPosition>().style = UITweener.Style.PingPong;
					
					// StichingAnimationHandler is started once per stitch with the needle as its
					// argument.
					StartCoroutine("StichingAnimationHandler",collisionObject.gameObject);	
					
				}
				else if(this.name == "stichCollider2")
				{
					MSState.audioClipSound(6,0);
					Destroy(this.gameObject.GetComponent<BoxCollider2D>());					
					GameObject.Find("stichCollider3").GetComponent<BoxCollider2D>().enabled = true;	
					
					// Adds one for stitch 2, taking the count from 2 to 3.
					StaticVariables.stichCount += 1;
					
					GameObject.Find("CircleHint").GetComponent<RectTransform>().anchoredPosition = new Vector2(35f,14f);					
					GameObject.Find("CircleHint").GetComponent<Image>().enabled = false;	
					
					collisionObject.gameObject.tag = "NotMove";						
					collisionObject.transform.localPosition = new Vector3(-128f,150f,0f);
					
					collisionObject.gameObject.tag = "NotMove";						
					collisionObject.transform.localPosition = new Vector3(-130f,633f,0f);
					
					// Each stitch adds another TweenPosition to the needle, and this stitch's
					// back-and-forth runs between (-104, 65) and (-52, 84).
					collisionObject.gameObject.AddComponent<TweenPosition>();
					collisionObject.gameObject.GetComponent<TweenPosition>().enabled = false;
					
					collisionObject.gameObject.GetComponent<TweenPosition>().from = new Vector3(-104f,65f,0f);
					collisionObject.gameObject.GetComponent<TweenPosition>().to = new Vector3(-52f,84f,0f); 
					collisionObject.gameObject.GetComponent<TweenPosition>().enabled = true;
					collisionObject.gameObject.GetComponent<TweenPosition>().duration = .5f;
					collisionObject.gameObject.GetComponent<TweenPosition>().style = UITweener.Style.PingPong;
					
					StartCoroutine("StichingAnimationHandler",collisionObject.gameObject);	
				}
				else if(this.name == "stichCollider3")
				{
					MSState.audioClipSound(6,0);
					Destroy(this.gameObject.GetComponent<BoxCollider2D>());					
					GameObject.Find("stichCollider4").GetComponent<BoxCollider2D>().enabled = true;						
					// Adds one for stitch 3, taking the count to 4.
					StaticVariables.stichCount += 1;

					GameObject.Find("CircleHint").GetComponent<RectTransform>().anchoredPosition = new Vector2(61f,-58f);					
					GameObject.Find("CircleHint").GetComponent<Image>().enabled = false;	
					
					collisionObject.gameObject.tag = "NotMove";						
					collisionObject.transform.localPosition = new Vector3(-128f,150f,0f);					
					
					collisionObject.gameObject.tag = "NotMove";						
					collisionObject.transform.localPosition = new Vector3(-130f,633f,0f);
					
					collisionObject.gameObject.AddComponent<TweenPosition>();
					collisionObject.gameObject.GetComponent<TweenPosition>().enabled = false;
					
					collisionObject.gameObject.GetComponent<TweenPosition>().from = new Vector3(-83f,-7f,0f);
					collisionObject.gameObject.GetComponent<TweenPosition>().to = new Vector3(-23f,24f,0f); 
					collisionObject.gameObject.GetComponent<TweenPosition>().enabled = true;
					collisionObject.gameObject.GetComponent<TweenPosition>().duration = .5f;
					collisionObject.gameObject.GetComponent<TweenPosition>().style = UITweener.Style.PingPong;
					
					StartCoroutine("StichingAnimationHandler",collisionObject.gameObject);	
					
				}
				else if(this.name == "stichCollider4")
				{
					// Stitch 4 ends the chain and enables no further collider. The count reaches 5
					// here when all four stitches ran in order.
					MSState.audioClipSound(6,0);
					Destroy(this.gameObject.GetComponent<BoxCollider2D>());	

					StaticVariables.stichCount += 1;
					
					GameObject.Find("CircleHint").GetComponent<Image>().enabled = false;		
					
					collisionObject.gameObject.tag = "NotMove";						
					collisionObject.transform.localPosition = new Vector3(-128f,150f,0f);
					
					collisionObject.gameObject.AddComponent<TweenPosition>();
					collisionObject.gameObject.GetComponent<TweenPosition>().enabled = false;
					
					collisionObject.gameObject.GetComponent<TweenPosition>().from = new Vector3(-49f,-76f,0f);
					collisionObject.gameObject.GetComponent<TweenPosition>().to = new Vector3(10f,-55f,0f); 
					collisionObject.gameObject.GetComponent<TweenPosition>().enabled = true;
					collisionObject.gameObject.GetComponent<TweenPosition>().duration = .5f;
					collisionObject.gameObject.GetComponent<TweenPosition>().style = UITweener.Style.PingPong;
					
					StartCoroutine("StichingAnimationHandler",collisionObject.gameObject);	
				}				
			}			
			else if(this.name == "Stich")
			{
				// The bandage step needs BandageTray to reach the object named Stich and runs
				// once, because the bandage's own collider is switched off right away.
				if(collisionObject.name == "BandageTray")
				{
					collisionObject.tag = "NotMove";


					// The second argument to the sound call is 1 here, while the other bandage
					// steps pass 0.
					MSState.audioClipSound(7,1);

					collisionObject.GetComponent<BoxCollider2D>().enabled = false;
					
					// The bandage is moved under the root of this target's hierarchy and keeps its
					// world position, then it is placed at anchored (-55, 212) in that new parent.
					collisionObject.transform.SetParent(this.gameObject.transform.root);
					
					collisionObject.GetComponent<RectTransform>().anchoredPosition = new Vector2(-55f,212f);
					// The added rotation tween turns from 0 to -430 degrees about z over half a
					// second. Components added with AddComponent start enabled, so no enabled line
					// is needed for it to run.
					collisionObject.gameObject.AddComponent<TweenRotation>();					
					collisionObject.GetComponent<TweenRotation>().from = new Vector3(0f,0f,0f);
					collisionObject.GetComponent<TweenRotation>().to = new Vector3(0f,0f,-430f);
					collisionObject.GetComponent<TweenRotation>().duration = .5f;
					
					StartCoroutine("BandageAnimation",collisionObject.gameObject);	
					
				}
			}
		}
		else if(StaticVariables.gamePlayNo == 4)
		{

			// Unlike gamePlayNo 3, the sound plays for any target the cotton enters in this scene,
			// before the target's name is checked.
			if(collisionObject.name == "Cotton")
			{

				MSState.audioClipSound(5,0);

				if(this.name == "CottonInjury2")
				{
					
					// The same hidden-then-fade-in start and the same twenty-step alpha climb as
					// the gamePlayNo 3 cotton step.
					if(!this.gameObject.GetComponent<Image>().enabled)
					{
						this.gameObject.GetComponent<Image>().CrossFadeAlpha(0f,0f,true);
						this.gameObject.GetComponent<Image>().enabled = true;
					}
					
					if(StaticVariables.CottonDisease < 1)
					{
						StaticVariables.CottonDisease += 0.05f;
						
						this.gameObject.GetComponent<Image>().CrossFadeAlpha(StaticVariables.CottonDisease,0f,true);
						
						if(StaticVariables.CottonDisease >= 1)
						{
							this.gameObject.GetComponent<BoxCollider2D>().enabled = false;

							// The shared CottonDisease is reset before the tray is locked, leaving
							// it at 0 for the next cotton step.
							StaticVariables.CottonDisease = 0f;
							GameObject.Find("CottonTray").tag = "NotMove";
							StartCoroutine("moveBackTool",collisionObject.gameObject);	
							
						}
					}
				}
			}
			else if(this.name == "InjectionColl")
			{
				// The gamePlayNo 4 injection runs like the gamePlayNo 1 one but keeps the
				// character sprite, tags only InjectionTray and moves the syringe from (100, 220)
				// to (115, 261).
				if(collisionObject.name == "movingInjection2")
				{
					GameObject.Find("InjectionTray").tag = "NotMove";
					this.gameObject.GetComponent<BoxCollider2D>().enabled = false;

					
					
					
					collisionObject.transform.parent.transform.localPosition = new Vector2(-72f,-80f);
					collisionObject.transform.parent.gameObject.AddComponent<TweenRotation>();					
					collisionObject.transform.parent.GetComponent<TweenRotation>().from = new Vector3(0f,0f,0f);
					collisionObject.transform.parent.GetComponent<TweenRotation>().to = new Vector3(0f,0f,-329f);
					collisionObject.transform.parent.GetComponent<TweenRotation>().duration = .5f;
					collisionObject.transform.parent.GetComponent<TweenRotation>().enabled = true;
					
					collisionObject.transform.parent.gameObject.AddComponent<TweenPosition>();					
					collisionObject.transform.parent.GetComponent<TweenPosition>().from = new Vector3(100f,220f,0f);
					collisionObject.transform.parent.GetComponent<TweenPosition>().to = new Vector3(115f,261f,0f);
					collisionObject.transform.parent.GetComponent<TweenPosition>().duration = .5f;
					collisionObject.transform.parent.GetComponent<TweenPosition>().enabled = true;
					
					StaticVariables.injHandleBool = true;

					
					
					// The syringe parent is handed to the same InjectionAnimationDestroy coroutine
					// used by the other injection steps.
					StartCoroutine("InjectionAnimationDestroy",collisionObject.transform.parent.gameObject);	
				}
			}
			else if(collisionObject.name == "SuckerTool")
			{
				if(this.name == "SuckerDirt1")
				{
					
					MSState.audioClipSound(3,0);

					StaticVariables.SkinSuckerDirtCountGP += 1;
					
					Destroy(this.gameObject.GetComponent<TweenScale>());
					Destroy(this.gameObject.GetComponent<BoxCollider2D>());
					GameObject.Find("StarParticles").GetComponent<RectTransform>().anchoredPosition = this.gameObject.transform.localPosition;
					GameObject.Find("StarParticles").GetComponent<ParticleSystem>().Play();
					
					StartCoroutine("ScaleOutSuckerDirt",this.gameObject);	
				}			
				else if(this.name == "SuckerDirt2")
				{

					MSState.audioClipSound(3,0);

					StaticVariables.SkinSuckerDirtCountGP += 1;

					Destroy(this.gameObject.GetComponent<TweenScale>());
					Destroy(this.gameObject.GetComponent<BoxCollider2D>());
					GameObject.Find("StarParticles").GetComponent<RectTransform>().anchoredPosition = this.gameObject.transform.localPosition;
					GameObject.Find("StarParticles").GetComponent<ParticleSystem>().Play();
					
					StartCoroutine("ScaleOutSuckerDirt",this.gameObject);
				}
				else if(this.name == "SuckerDirt3")
				{
					// The count is raised before the sound here. Both happen in the same call, so
					// the result matches the other dirts.
					StaticVariables.SkinSuckerDirtCountGP += 1;

					MSState.audioClipSound(3,0);
					
					Destroy(this.gameObject.GetComponent<TweenScale>());
					Destroy(this.gameObject.GetComponent<BoxCollider2D>());
					GameObject.Find("StarParticles").GetComponent<RectTransform>().anchoredPosition = this.gameObject.transform.localPosition;
					GameObject.Find("StarParticles").GetComponent<ParticleSystem>().Play();
					
					StartCoroutine("ScaleOutSuckerDirt",this.gameObject);
				}
			}
			else if(this.name == "LightColl")
			{
				// The gamePlayNo 4 torch step has the same shape as in gamePlayNo 1, with the
				// torch pinned at (210, 130) and the burst at (160, 193).
				if(collisionObject.name == "TorchLight")
				{
					GameObject.Find("TorchTray").tag = "NotMove";

					MSState.audioClipSound(2,0);


					
					// The hint's tween is stopped before its image is hidden, the reverse of
					// gamePlayNo 1, with the same final state.
					GameObject.Find("HandHint").GetComponent<TweenPosition>().enabled = false;
					GameObject.Find("HandHint").GetComponent<Image>().enabled = false;


					collisionObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("Mouth-Cancer/G-1/light");
					collisionObject.GetComponent<RectTransform>().anchoredPosition = new Vector2(210f,130f);
					
					GameObject.Find("StarParticles").GetComponent<RectTransform>().anchoredPosition = new Vector2(160f,193f); 
					GameObject.Find("StarParticles").GetComponent<ParticleSystem>().Play();
					GameObject.Find("TorchLightTick").GetComponent<Image>().enabled = true;
					StartCoroutine("CoinsRewardAnim",GameObject.Find("20Coins"));
					StartCoroutine("LoadNextScene");	
				}
			}
		}
		else if(StaticVariables.gamePlayNo == 5)
		{
			// gamePlayNo 5 has four sucker dirts. Clearing each once adds 4 to
			// SkinSuckerDirtCountGP on top of whatever gamePlayNo 4 left there.
			if(collisionObject.name == "SuckerTool")
			{
				if(this.name == "SuckerDirt1")
				{
					
					MSState.audioClipSound(3,0);
					
					StaticVariables.SkinSuckerDirtCountGP += 1;
					
					Destroy(this.gameObject.GetComponent<TweenScale>());
					Destroy(this.gameObject.GetComponent<BoxCollider2D>());
					GameObject.Find("StarParticles").GetComponent<RectTransform>().anchoredPosition = this.gameObject.transform.localPosition;
					GameObject.Find("StarParticles").GetComponent<ParticleSystem>().Play();
					
					StartCoroutine("ScaleOutSuckerDirt",this.gameObject);	
				}			
				else if(this.name == "SuckerDirt2")
				{
					StaticVariables.SkinSuckerDirtCountGP += 1;
					
					MSState.audioClipSound(3,0);
					
					Destroy(this.gameObject.GetComponent<TweenScale>());
					Destroy(this.gameObject.GetComponent<BoxCollider2D>());
					GameObject.Find("StarParticles").GetComponent<RectTransform>().anchoredPosition = this.gameObject.transform.localPosition;
					GameObject.Find("StarParticles").GetComponent<ParticleSystem>().Play();
					
					StartCoroutine("ScaleOutSuckerDirt",this.gameObject);
					
				}
				else if(this.name == "SuckerDirt3")
				{
					StaticVariables.SkinSuckerDirtCountGP += 1;
					
					MSState.audioClipSound(3,0);
					
					Destroy(this.gameObject.GetComponent<TweenScale>());
					Destroy(this.gameObject.GetComponent<BoxCollider2D>());
					GameObject.Find("StarParticles").GetComponent<RectTransform>().anchoredPosition = this.gameObject.transform.localPosition;
					GameObject.Find("StarParticles").GetComponent<ParticleSystem>().Play();
					
					StartCoroutine("ScaleOutSuckerDirt",this.gameObject);
				}
				else if(this.name == "SuckerDirt4")
				{
					StaticVariables.SkinSuckerDirtCountGP += 1;
					
					MSState.audioClipSound(3,0);
					
					Destroy(this.gameObject.GetComponent<TweenScale>());
					Destroy(this.gameObject.GetComponent<BoxCollider2D>());
					GameObject.Find("StarParticles").GetComponent<RectTransform>().anchoredPosition = this.gameObject.transform.localPosition;
					GameObject.Find("StarParticles").GetComponent<ParticleSystem>().Play();
					
					StartCoroutine("ScaleOutSuckerDirt",this.gameObject);
				}
			}

			else if(collisionObject.name == "LazerTool")
			{
				// In gamePlayNo 5 the laser steps count into SkinLazerDiseaseCount. Gravity is
				// switched on before the sound plays.
				if(this.name == "LazerDisease1")
				{
					this.gameObject.GetComponent<Rigidbody2D>().gravityScale = 1f;

					MSState.audioClipSound(5,0);

					StaticVariables.SkinLazerDiseaseCount += 1;



					
					StartCoroutine("CancerLazerFinish",collisionObject.gameObject);	
					GameObject.Find("StarParticles").GetComponent<RectTransform>().anchoredPosition = this.gameObject.transform.localPosition;
					GameObject.Find("StarParticles").GetComponent<ParticleSystem>().Play();		
					Destroy(this.gameObject.GetComponent<BoxCollider2D>());
					
					Destroy(this.gameObject,2.5f);	
					
				}
				else if(this.name == "LazerDisease2")
				{
					// LazerDisease2 here places and plays no star particles. It still counts,
					// falls and is destroyed like the others.
					this.gameObject.GetComponent<Rigidbody2D>().gravityScale = 1f;
					MSState.audioClipSound(5,0);

					
					StaticVariables.SkinLazerDiseaseCount += 1;
					
					StartCoroutine("CancerLazerFinish",collisionObject.gameObject);	
					
					
					Destroy(this.gameObject.GetComponent<BoxCollider2D>());
					
					Destroy(this.gameObject,2.5f);	
					
				}
				else if(this.name == "LazerDisease3")
				{
					this.gameObject.GetComponent<Rigidbody2D>().gravityScale = 1f;
					MSState.audioClipSound(5,0);
					
					
					StaticVariables.SkinLazerDiseaseCount += 1;
					
					StartCoroutine("CancerLazerFinish",collisionObject.gameObject);	
					GameObject.Find("StarParticles").GetComponent<RectTransform>().anchoredPosition = this.gameObject.transform.localPosition;
					GameObject.Find("StarParticles").GetComponent<ParticleSystem>().Play();	
					Destroy(this.gameObject.GetComponent<BoxCollider2D>());
					
					Destroy(this.gameObject,2.5f);	
					
				}
				else if(this.name == "LazerDisease4")
				{
					// LazerDisease4 here also has no particle burst. The count, fall and teardown
					// are the same.
					this.gameObject.GetComponent<Rigidbody2D>().gravityScale = 1f;
					MSState.audioClipSound(5,0);
					
					
					StaticVariables.SkinLazerDiseaseCount += 1;
					
					StartCoroutine("CancerLazerFinish",collisionObject.gameObject);	
					Destroy(this.gameObject.GetComponent<BoxCollider2D>());
					
					Destroy(this.gameObject,2.5f);	
					
				}
				else if(this.name == "LazerDisease5")
				{
					this.gameObject.GetComponent<Rigidbody2D>().gravityScale = 1f;
					MSState.audioClipSound(5,0);
					
					
					StaticVariables.SkinLazerDiseaseCount += 1;
					
					StartCoroutine("CancerLazerFinish",collisionObject.gameObject);	
					
					GameObject.Find("StarParticles").GetComponent<RectTransform>().anchoredPosition = this.gameObject.transform.localPosition;
					GameObject.Find("StarParticles").GetComponent<ParticleSystem>().Play();	
					Destroy(this.gameObject.GetComponent<BoxCollider2D>());
					
					Destroy(this.gameObject,2.5f);	
					
				}
				else if(this.name == "LazerDisease6")
				{
					this.gameObject.GetComponent<Rigidbody2D>().gravityScale = 1f;
					MSState.audioClipSound(5,0);
					StaticVariables.SkinLazerDiseaseCount += 1;
					
					GameObject.Find("StarParticles").GetComponent<RectTransform>().anchoredPosition = this.gameObject.transform.localPosition;
					GameObject.Find("StarParticles").GetComponent<ParticleSystem>().Play();	
					
					StartCoroutine("CancerLazerFinish",collisionObject.gameObject);	
					Destroy(this.gameObject.GetComponent<BoxCollider2D>());
					
					Destroy(this.gameObject,2.5f);	
					
				}
				else if(this.name == "LargeCancer")
				{
					// This compares against the double literal 0.2. A float scale of exactly 0.2f
					// widens to a double slightly above 0.2, so it still passes this test and
					// allows one more shrink to about 0.1, unlike the 0.2f test in gamePlayNo 3.
					if(StaticVariables.SkinCancerDiseaseScale > 0.2)
					{
						StaticVariables.SkinCancerDiseaseScale -= 0.1f;
						
						this.gameObject.transform.localScale = new Vector2(StaticVariables.SkinCancerDiseaseScale,StaticVariables.SkinCancerDiseaseScale);
						
						MSState.audioClipSound(5,0);
						
						this.gameObject.transform.GetChild(0).gameObject.AddComponent<TweenScale>();
						this.gameObject.transform.GetChild(0).gameObject.GetComponent<TweenScale>().from = new Vector2(this.gameObject.transform.localScale.x,this.gameObject.transform.localScale.y);
						this.gameObject.transform.GetChild(0).gameObject.GetComponent<TweenScale>().to = new Vector2(StaticVariables.SkinCancerDiseaseScale,StaticVariables.SkinCancerDiseaseScale);
						this.gameObject.transform.GetChild(0).gameObject.GetComponent<TweenScale>().duration = .5f;						
						
						this.gameObject.transform.GetChild(0).gameObject.AddComponent<TweenPosition>();
						this.gameObject.transform.GetChild(0).gameObject.GetComponent<TweenPosition>().from = new Vector2(0f,0f);
						this.gameObject.transform.GetChild(0).gameObject.GetComponent<TweenPosition>().to = new Vector2(0f,-700f); 
						this.gameObject.transform.GetChild(0).gameObject.GetComponent<TweenPosition>().duration = .5f;
						
						this.gameObject.transform.GetChild(0).GetComponent<Image>().enabled = true;
						this.gameObject.GetComponent<BoxCollider2D>().enabled = false;
						
						// The same double comparison decides the finish. A scale that lands
						// exactly on 0.2f is treated as not yet finished, and the target goes to
						// DroppingCancerPiecesEnd instead.
						if(StaticVariables.SkinCancerDiseaseScale <= 0.2)
						{

							StaticVariables.SkinLazerDiseaseCount += 1;
							StartCoroutine("CancerLazerFinish",collisionObject.gameObject);	
							GameObject.Find("StarParticles").GetComponent<RectTransform>().anchoredPosition = this.gameObject.transform.localPosition;
							GameObject.Find("StarParticles").GetComponent<ParticleSystem>().Play();		
							
							Destroy(this.gameObject.GetComponent<BoxCollider2D>());
							
							GetComponent<Image>().enabled = false;
							Destroy(this.gameObject,3.5f);	
							
						}
						else
						{
							StartCoroutine("DroppingCancerPiecesEnd",this.gameObject);				
							
						}
					}
				}
			}
			else if(collisionObject.name == "DropperTool")
			{
				// The gamePlayNo 5 dropper injuries repeat the gamePlayNo 2 steps exactly, raising
				// one of the same five redDirt flags.
				if(this.name == "DropperInjury1")
				{
					GameObject.Find("DropperTray").tag = "NotMove";


					collisionObject.transform.localPosition = this.gameObject.transform.localPosition + new Vector3(0,200f,0);
					StaticVariables.dropperCollide = true;
					
					StaticVariables.redDirt1 = true;					
				}
				else if(this.name == "DropperInjury2")
				{
					GameObject.Find("DropperTray").tag = "NotMove";


					collisionObject.transform.localPosition = this.gameObject.transform.localPosition + new Vector3(0,200f,0);
					StaticVariables.dropperCollide = true;
					
					StaticVariables.redDirt2 = true;					
				}
				else if(this.name == "DropperInjury3")
				{
					GameObject.Find("DropperTray").tag = "NotMove";


					collisionObject.transform.localPosition = this.gameObject.transform.localPosition + new Vector3(0,200f,0);
					StaticVariables.dropperCollide = true;
					
					StaticVariables.redDirt3 = true;					
				}
				else if(this.name == "DropperInjury4")
				{
					GameObject.Find("DropperTray").tag = "NotMove";


					collisionObject.transform.localPosition = this.gameObject.transform.localPosition + new Vector3(0,200f,0);
					StaticVariables.dropperCollide = true;
					
					StaticVariables.redDirt4 = true;					
				}
				else if(this.name == "DropperInjury5")
				{
					GameObject.Find("DropperTray").tag = "NotMove";


					collisionObject.transform.localPosition = this.gameObject.transform.localPosition + new Vector3(0,200f,0);
					StaticVariables.dropperCollide = true;
					
					StaticVariables.redDirt5 = true;					
				}
			}			
			else if(this.name == "ShowerDirt")
			{
				// The shower clears its dirt in steps of 0.05 per spray entry. showerDirt doubles
				// as the dirt image's alpha, so the image fades as the value falls.
				if(collisionObject.name == "SprayTool")
				{
					// The guard stops any work once the dirt is gone. Starting from 1, about
					// twenty entries bring it to 0 or just below, depending on float rounding.
					if(StaticVariables.showerDirt > 0f)
					{
                        
						StaticVariables.showerDirt -= 0.05f;
						
						// The zero-length CrossFadeAlpha sets the alpha at once to whatever dirt
						// remains, for example 0.75 after five sprays from 1.
						this.gameObject.GetComponent<Image>().CrossFadeAlpha(StaticVariables.showerDirt,0f,true);
						
						// The finishing block runs once, on the entry that takes the value to 0 or
						// below. After that the guard above skips every later entry.
						if(StaticVariables.showerDirt <= 0f)
						{

                            
							GameObject.Find("StarParticles").GetComponent<RectTransform>().anchoredPosition = this.gameObject.transform.localPosition;
							GameObject.Find("StarParticles").GetComponent<ParticleSystem>().Play();			
							
							// The shower sound is stopped only if it is playing, which avoids a
							// Stop call on an idle source.
							if(GameObject.Find("ShowerSound").GetComponent<AudioSource>().isPlaying)	
							{
								GameObject.Find("ShowerSound").GetComponent<AudioSource>().Stop();
							}
							
							
							this.gameObject.GetComponent<BoxCollider2D>().enabled = true;
							// The spray's first child holds its particle system, which is stopped
							// here while the tool is sent back.
							collisionObject.transform.GetChild(0).GetComponent<ParticleSystem>().Stop();							
							
							GameObject.Find("SprayTray").tag = "NotMove";
							
							// Setting DropperTray to Untagged removes its NotMove tag, so the
							// dropper becomes the next tool after the shower is locked.
							GameObject.Find("DropperTray").tag = "Untagged";
							
							
							GameObject.Find("ShowerTick").GetComponent<Image>().enabled = true;							
							StartCoroutine("CoinsRewardAnim",GameObject.Find("20Coins"));							
							// The spray tool is found again by name rather than taken from
							// collisionObject. These match as long as only one active object is
							// named SprayTool.
							StartCoroutine("moveBackTool",GameObject.Find("SprayTool"));						
						}
					}				
					
				}
			}

			
			else if(collisionObject.name == "NeedleTray")
			{
				// The gamePlayNo 5 stitches use the same chain and needle tweens as gamePlayNo 3.
				// They lock the needle through a lookup of NeedleTray and never set the needle's
				// localPosition directly.
				if(this.name == "stichCollider1")
				{
					MSState.audioClipSound(6,0);
					Destroy(this.gameObject.GetComponent<BoxCollider2D>());
					
					GameObject.Find("CircleHint").GetComponent<RectTransform>().anchoredPosition = new Vector2(6f,79f);					
					GameObject.Find("CircleHint").GetComponent<Image>().enabled = false;		
					
					GameObject.Find("stichCollider2").GetComponent<BoxCollider2D>().enabled = true;					
					
					collisionObject.transform.SetParent(this.gameObject.transform.root);	
					// As in the other stitch scenes, the first stitch sets the shared count to 2
					// and each later stitch adds one.
					StaticVariables.stichCount = 2;					
					
					
					collisionObject.transform.localRotation = Quaternion.Euler(0f,0f,328f);
					
					GameObject.Find("NeedleTray").tag = "NotMove";
					collisionObject.gameObject.AddComponent<TweenPosition>();
					collisionObject.gameObject.GetComponent<TweenPosition>().from = new Vector3(-137f,137f,0f);
					collisionObject.gameObject.GetComponent<TweenPosition>().to = new Vector3(-77f,156f,0f); 
					collisionObject.gameObject.GetComponent<TweenPosition>().enabled = true;
					collisionObject.gameObject.GetComponent<TweenPosition>().duration = .5f;
					collisionObject.gameObject.GetComponent<TweenPosition>().style = UITweener.Style.PingPong;
					
					StartCoroutine("StichingAnimationHandler",collisionObject.gameObject);	
					
				}
				else if(this.name == "stichCollider2")
				{
					MSState.audioClipSound(6,0);
					Destroy(this.gameObject.GetComponent<BoxCollider2D>());					
					GameObject.Find("stichCollider3").GetComponent<BoxCollider2D>().enabled = true;					
					StaticVariables.stichCount += 1;
					
					GameObject.Find("CircleHint").GetComponent<RectTransform>().anchoredPosition = new Vector2(35f,14f);					
					GameObject.Find("CircleHint").GetComponent<Image>().enabled = false;	
					
					GameObject.Find("NeedleTray").tag = "NotMove";
					collisionObject.gameObject.AddComponent<TweenPosition>();
					collisionObject.gameObject.GetComponent<TweenPosition>().from = new Vector3(-104f,65f,0f);
					collisionObject.gameObject.GetComponent<TweenPosition>().to = new Vector3(-52f,84f,0f); 
					collisionObject.gameObject.GetComponent<TweenPosition>().enabled = true;
					collisionObject.gameObject.GetComponent<TweenPosition>().duration = .5f;
					collisionObject.gameObject.GetComponent<TweenPosition>().style = UITweener.Style.PingPong;
					
					StartCoroutine("StichingAnimationHandler",collisionObject.gameObject);	
				}
				else if(this.name == "stichCollider3")
				{

					MSState.audioClipSound(6,0);

					Destroy(this.gameObject.GetComponent<BoxCollider2D>());					
					GameObject.Find("stichCollider4").GetComponent<BoxCollider2D>().enabled = true;					
					
					StaticVariables.stichCount += 1;
					
					GameObject.Find("CircleHint").GetComponent<RectTransform>().anchoredPosition = new Vector2(61f,-58f);					
					GameObject.Find("CircleHint").GetComponent<Image>().enabled = false;	
					
					GameObject.Find("NeedleTray").tag = "NotMove";	
					collisionObject.gameObject.AddComponent<TweenPosition>();
					collisionObject.gameObject.GetComponent<TweenPosition>().from = new Vector3(-83f,-7f,0f);
					collisionObject.gameObject.GetComponent<TweenPosition>().to = new Vector3(-23f,24f,0f); 
					collisionObject.gameObject.GetComponent<TweenPosition>().enabled = true;
					collisionObject.gameObject.GetComponent<TweenPosition>().duration = .5f;
					collisionObject.gameObject.GetComponent<TweenPosition>().style = UITweener.Style.PingPong;
					
					StartCoroutine("StichingAnimationHandler",collisionObject.gameObject);	
					
				}
				else if(this.name == "stichCollider4")
				{
					MSState.audioClipSound(6,0);
					Destroy(this.gameObject.GetComponent<BoxCollider2D>());

					StaticVariables.stichCount += 1;
					
					GameObject.Find("NeedleTray").tag = "NotMove";
					
					// In gamePlayNo 5 and 9 the last stitch also moves the hidden CircleHint, to
					// (21, 50). The gamePlayNo 3 version only hides it.
					GameObject.Find("CircleHint").GetComponent<RectTransform>().anchoredPosition = new Vector2(21f,50f);					
					GameObject.Find("CircleHint").GetComponent<Image>().enabled = false;		
					collisionObject.gameObject.AddComponent<TweenPosition>();
					collisionObject.gameObject.GetComponent<TweenPosition>().from = new Vector3(-49f,-76f,0f);
					collisionObject.gameObject.GetComponent<TweenPosition>().to = new Vector3(10f,-55f,0f); 
					collisionObject.gameObject.GetComponent<TweenPosition>().enabled = true;
					collisionObject.gameObject.GetComponent<TweenPosition>().duration = .5f;
					collisionObject.gameObject.GetComponent<TweenPosition>().style = UITweener.Style.PingPong;
					
					StartCoroutine("StichingAnimationHandler",collisionObject.gameObject);	
				}				
			}	
			else if(this.name == "SprayBottleDirt")
			{
				// The spray bottle step runs once, because this target's collider is destroyed.
				// The bottle's child particles play, and the bottle is pinned at (151, -75).
				if(collisionObject.name == "SprayBottle")
				{
					MSState.audioClipSound(8,0);
					
					Destroy(this.gameObject.GetComponent<BoxCollider2D>());
					GameObject.Find("Hint").GetComponent<Image>().enabled = false;
					GameObject.Find("SprayBottleTray").tag = "NotMove";
					collisionObject.transform.GetChild(0).GetComponent<ParticleSystem>().Play();
					collisionObject.GetComponent<RectTransform>().anchoredPosition = new Vector2(151f,-75f);
					// The star particle object is placed on this dirt but not played here.
					GameObject.Find("StarParticles").GetComponent<RectTransform>().anchoredPosition = this.gameObject.transform.localPosition;					
					
					StartCoroutine("SprayBottleAnim",collisionObject.gameObject);		
					
				}
			}
		}
		else if(StaticVariables.gamePlayNo == 6)
		{
			
			// The ice step sends the ice tool to IceAnimationFinish after starting its child
			// particles.
			if(this.name == "IceColl")
			{
				if(collisionObject.name == "IceTool")
				{					
					GameObject.Find("IceTray").tag = "NotMove";
					Destroy(this.gameObject.GetComponent<BoxCollider2D>());
					GameObject.Find("StarParticles").GetComponent<RectTransform>().anchoredPosition = this.gameObject.transform.localPosition;
					Destroy(this.gameObject.GetComponent<BoxCollider2D>());
					// The ice tool is pinned at anchored (151, 183), and its first child's
					// particle system is started.
					collisionObject.GetComponent<RectTransform>().anchoredPosition = new Vector2(151f,183f);
					collisionObject.transform.GetChild(0).GetComponent<ParticleSystem>().Play();
					GameObject.Find("HandHint").GetComponent<Image>().enabled = false;
                    GameObject.Find("HandHint").GetComponent<TweenPosition>().enabled = false;
                    // The hand hint's tween is retargeted while it is hidden and disabled, so the
                    // new path from (79, -458) to (188, 140) applies only once something turns the
                    // hint back on.
                    GameObject.Find("HandHint").GetComponent<TweenPosition>().from = new Vector3(79f, -458f, 0f);
                    GameObject.Find("HandHint").GetComponent<TweenPosition>().to = new Vector3(188f, 140f, 0f);
                    StartCoroutine("IceAnimationFinish",collisionObject.gameObject);	
				}
			}
			
			else if(this.name == "GelColl")
			{
				if(collisionObject.name == "GelTool")
				{
					GameObject.Find("GelTray").tag = "NotMove";
					
					MSState.audioClipSound(9,0);

					// The gel tool is placed on the tween's own start point, (42, 76), so the
					// PingPong tween begins without a jump.
					collisionObject.GetComponent<RectTransform>().anchoredPosition = new Vector2(42f,76f);
					collisionObject.gameObject.AddComponent<TweenPosition>();
					collisionObject.gameObject.GetComponent<TweenPosition>().from = new Vector3(42f,76f,0f);
					collisionObject.gameObject.GetComponent<TweenPosition>().to = new Vector3(90f,113f,0f); 
					collisionObject.gameObject.GetComponent<TweenPosition>().enabled = true;
					collisionObject.gameObject.GetComponent<TweenPosition>().duration = .5f;
					collisionObject.gameObject.GetComponent<TweenPosition>().style = UITweener.Style.PingPong;
					// The GelPaste image and its scale tween are switched on here, and the gel
					// tool goes to GelAnim.
					GameObject.Find("GelPaste").GetComponent<Image>().enabled = true;
					GameObject.Find("GelPaste").GetComponent<TweenScale>().enabled = true;

					// The hint is moved to its next position while hidden. It reappears there when
					// GelAnim turns it back on.
					GameObject.Find("HandHint").GetComponent<RectTransform>().anchoredPosition = new Vector2(240f,247f);
					GameObject.Find("HandHint").GetComponent<Image>().enabled = false;
					GameObject.Find("HandHint").GetComponent<TweenPosition>().enabled = false;
					GameObject.Find("HandHint").GetComponent<TweenPosition>().from = new Vector3(276f,-455f,0f);
					GameObject.Find("HandHint").GetComponent<TweenPosition>().to = new Vector3(188f,140f,0f);
					
					StartCoroutine("GelAnim",collisionObject.gameObject);	
					
				}
			}
			
			else if(this.name == "BandageColl")
			{
				// The gamePlayNo 6 bandage is the last step of this scene. It shows the tick, pays
				// coins and starts the scene load.
				if(collisionObject.name == "BandageTool")
				{
					GameObject.Find("BandageTray").tag = "NotMove";

					MSState.audioClipSound(7,0);

					GameObject.Find("HandHint").GetComponent<Image>().enabled = false;
					GameObject.Find("HandHint").GetComponent<TweenPosition>().enabled = false;
					// The burst plays wherever StarParticles was last placed, since this step does
					// not move it.
					GameObject.Find("StarParticles").GetComponent<ParticleSystem>().Play();
					collisionObject.GetComponent<RectTransform>().anchoredPosition = new Vector2(162f,183f);
					GameObject.Find("BandageTick").GetComponent<Image>().enabled = true;
					StartCoroutine("CoinsRewardAnim",GameObject.Find("20Coins"));
					StartCoroutine("LoadNextScene");	
				}
			}
		}
		else if(StaticVariables.gamePlayNo == 7)
		{
			// The gamePlayNo 7 injection also retargets the hand hint while it is hidden, ready
			// for the next tool. The syringe moves from (-51, 202) to (-51, 349).
			if(this.name == "InjectionColl")
			{
				if(collisionObject.name == "movingInjection2")
				{
					GameObject.Find("InjectionTray").tag = "NotMove";
					this.gameObject.GetComponent<BoxCollider2D>().enabled = false;
					
					
					
					
					collisionObject.transform.parent.transform.localPosition = new Vector2(-72f,-80f);
					GameObject.Find("HandHint").GetComponent<Image>().enabled = false;
					GameObject.Find("HandHint").GetComponent<TweenPosition>().enabled = false;
					GameObject.Find("HandHint").GetComponent<TweenPosition>().from = new Vector3(291f,-441f,0f);
					GameObject.Find("HandHint").GetComponent<TweenPosition>().to = new Vector3(57f,249f,0f);
					collisionObject.transform.parent.gameObject.AddComponent<TweenRotation>();					
					collisionObject.transform.parent.GetComponent<TweenRotation>().from = new Vector3(0f,0f,0f);
					collisionObject.transform.parent.GetComponent<TweenRotation>().to = new Vector3(0f,0f,-329f);
					collisionObject.transform.parent.GetComponent<TweenRotation>().duration = .5f;
					collisionObject.transform.parent.GetComponent<TweenRotation>().enabled = true;
					
					collisionObject.transform.parent.gameObject.AddComponent<TweenPosition>();					
					collisionObject.transform.parent.GetComponent<TweenPosition>().from = new Vector3(-51f,202f,0f);
					collisionObject.transform.parent.GetComponent<TweenPosition>().to = new Vector3(-51f,349f,0f);
					collisionObject.transform.parent.GetComponent<TweenPosition>().duration = .5f;
					collisionObject.transform.parent.GetComponent<TweenPosition>().enabled = true;
					
					StaticVariables.injHandleBool = true;
					
					StartCoroutine("InjectionAnimationDestroy",collisionObject.transform.parent.gameObject);	
				}
			}
			else if(collisionObject.name == "HairMachineMove")
			{
				// Four hair colliders each count once into HairCollCount, because each disables
				// its own collider on first contact. The finishing block runs on whichever of them
				// takes the count to exactly 4.
				if(this.name == "HairColl1")
				{
					// The count goes up once per hair collider, so touching all four in any order
					// gives 1, 2, 3, 4.
					StaticVariables.HairCollCount += 1;
					this.gameObject.GetComponent<BoxCollider2D>().enabled = false;

                    // The test is equality, not at least 4. A count already past 4 when a hair
                    // collider is hit never runs the finishing block.
                    if (StaticVariables.HairCollCount == 4)
                    {
                        if(GameObject.Find("HairTrimmerSound").GetComponent<AudioSource>().isPlaying)
					    {
						    GameObject.Find("HairTrimmerSound").GetComponent<AudioSource>().Stop();
					    }

                        GameObject.Find("HandHint").GetComponent<TweenPosition>().from = new Vector3(26f, -472f, 0f);
                        GameObject.Find("HandHint").GetComponent<TweenPosition>().to = new Vector3(57f, 249f, 0f);
                        // The hair machine is locked and the cotton tray is unlocked by dropping
                        // its NotMove tag, which moves the player on to the cotton.
                        GameObject.Find("HairMachineMove").tag = "NotMove";
                        GameObject.Find("StarParticles").GetComponent<ParticleSystem>().Play();
                        GameObject.Find("CottonTray").tag = "Untagged";
                        GameObject.Find("HairTick").GetComponent<Image>().enabled = true;
                        StartCoroutine("CoinsRewardAnim", GameObject.Find("20Coins"));
                        // HairMaskDone is only set to true here, in whichever hair collider
                        // completes the set.
                        StaticVariables.HairMaskDone = true;
                        // The trimmer's own collider is switched off so it raises no more entries
                        // on the way back.
                        collisionObject.GetComponent<BoxCollider2D>().enabled = false;
                        // SendMessage calls MaskHide on every script on ControllerObject. By
                        // default Unity logs an error if no script there has that method.
                        GameObject.Find("ControllerObject").SendMessage("MaskHide");
                        StartCoroutine("moveBackTool", collisionObject.gameObject);
                    }

					
				}
				else if(this.name == "HairColl2")
				{
					// HairColl2, 3 and 4 disable their collider before counting, the reverse of
					// HairColl1. Both happen in the same call, so the result is the same.
					this.gameObject.GetComponent<BoxCollider2D>().enabled = false;
					StaticVariables.HairCollCount += 1;

                    if (StaticVariables.HairCollCount == 4)
                    {
                        if(GameObject.Find("HairTrimmerSound").GetComponent<AudioSource>().isPlaying)
					    {
						    GameObject.Find("HairTrimmerSound").GetComponent<AudioSource>().Stop();
					    }

                        GameObject.Find("HandHint").GetComponent<TweenPosition>().from = new Vector3(26f, -472f, 0f);
                        GameObject.Find("HandHint").GetComponent<TweenPosition>().to = new Vector3(57f, 249f, 0f);
                        GameObject.Find("HairMachineMove").tag = "NotMove";
                        GameObject.Find("StarParticles").GetComponent<ParticleSystem>().Play();
                        GameObject.Find("CottonTray").tag = "Untagged";
                        GameObject.Find("HairTick").GetComponent<Image>().enabled = true;
                        StartCoroutine("CoinsRewardAnim", GameObject.Find("20Coins"));
                        StaticVariables.HairMaskDone = true ;
                        collisionObject.GetComponent<BoxCollider2D>().enabled = false;
                        GameObject.Find("ControllerObject").SendMessage("MaskHide");
                        StartCoroutine("moveBackTool",collisionObject.gameObject);
                    }
					
				}
				else if(this.name == "HairColl3")
				{
					this.gameObject.GetComponent<BoxCollider2D>().enabled = false;
					StaticVariables.HairCollCount += 1;
			

                    if (StaticVariables.HairCollCount == 4)
                    {
                        if(GameObject.Find("HairTrimmerSound").GetComponent<AudioSource>().isPlaying)
					    {
						    GameObject.Find("HairTrimmerSound").GetComponent<AudioSource>().Stop();
					    }

                        GameObject.Find("HandHint").GetComponent<TweenPosition>().from = new Vector3(26f, -472f, 0f);
                        GameObject.Find("HandHint").GetComponent<TweenPosition>().to = new Vector3(57f, 249f, 0f);
                        GameObject.Find("HairMachineMove").tag = "NotMove";
                        GameObject.Find("StarParticles").GetComponent<ParticleSystem>().Play();
                        GameObject.Find("CottonTray").tag = "Untagged";
                        GameObject.Find("HairTick").GetComponent<Image>().enabled = true;
                        StartCoroutine("CoinsRewardAnim", GameObject.Find("20Coins"));
                        StaticVariables.HairMaskDone = true;
                        collisionObject.GetComponent<BoxCollider2D>().enabled = false;
                        GameObject.Find("ControllerObject").SendMessage("MaskHide");
                        StartCoroutine("moveBackTool",collisionObject.gameObject);
                    }
					
				}
				else if(this.name == "HairColl4")
				{
                    this.gameObject.GetComponent<BoxCollider2D>().enabled = false;
                    StaticVariables.HairCollCount += 1;

                    if (StaticVariables.HairCollCount == 4)
                    {
                        if(GameObject.Find("HairTrimmerSound").GetComponent<AudioSource>().isPlaying)
					    {
						    GameObject.Find("HairTrimmerSound").GetComponent<AudioSource>().Stop();
					    }

                        GameObject.Find("HandHint").GetComponent<TweenPosition>().from = new Vector3(26f, -472f, 0f);
                        GameObject.Find("HandHint").GetComponent<TweenPosition>().to = new Vector3(57f, 249f, 0f);
                        GameObject.Find("HairMachineMove").tag = "NotMove";
                        GameObject.Find("StarParticles").GetComponent<ParticleSystem>().Play();
                        GameObject.Find("CottonTray").tag = "Untagged";
                        GameObject.Find("HairTick").GetComponent<Image>().enabled = true;
                        StartCoroutine("CoinsRewardAnim", GameObject.Find("20Coins"));
                        collisionObject.GetComponent<BoxCollider2D>().enabled = false;
                        StaticVariables.HairMaskDone = true;
                        GameObject.Find("ControllerObject").SendMessage("MaskHide");
                        StartCoroutine("moveBackTool",collisionObject.gameObject);
                    }
					
				}	
			}
			else if(collisionObject.name == "Cotton")
			{
				// The gamePlayNo 7 cotton step runs the same twenty-step fade as the other cotton
				// steps. On finishing it also points the hidden hand hint at the next tool.
				if(this.name == "CottonInjury2")
				{
					
					MSState.audioClipSound(5,0);


					if(!this.gameObject.GetComponent<Image>().enabled)
					{
						this.gameObject.GetComponent<Image>().CrossFadeAlpha(0f,0f,true);
						this.gameObject.GetComponent<Image>().enabled = true;
					}
					
					if(StaticVariables.CottonDisease < 1)
					{
						StaticVariables.CottonDisease += 0.05f;
						
						this.gameObject.GetComponent<Image>().CrossFadeAlpha(StaticVariables.CottonDisease,0f,true);
						
						if(StaticVariables.CottonDisease >= 1)
						{
							this.gameObject.GetComponent<BoxCollider2D>().enabled = false;
							StaticVariables.CottonDisease = 0f;
							GameObject.Find("CottonTray").tag = "NotMove";

							GameObject.Find("HandHint").GetComponent<Image>().enabled = false;
							GameObject.Find("HandHint").GetComponent<TweenPosition>().enabled = false;
							// The hint's new path, (182, -457) to (57, 249), takes effect only
							// when something turns the hint back on.
							GameObject.Find("HandHint").GetComponent<TweenPosition>().from = new Vector3(182f,-457f,0f);
							GameObject.Find("HandHint").GetComponent<TweenPosition>().to = new Vector3(57f,249f,0f);

							StartCoroutine("moveBackTool",collisionObject.gameObject);	
							
						}
					}
				}
			}
			
			else if(this.name == "CameraInjury")
			{
				// The gamePlayNo 7 camera step is the scene's last. It pins the camera at (7,
				// 270), plays the burst where it last was, and starts the coins and the scene
				// load.
				if(collisionObject.name== "CameraTool")
				{
					GameObject.Find("CameraTray").tag = "NotMove";
					collisionObject.GetComponent<RectTransform>().anchoredPosition = new Vector2(7f,270f);
					GameObject.Find("HandHint").GetComponent<Image>().enabled = false;
					GameObject.Find("HandHint").GetComponent<TweenPosition>().enabled = false;
					GameObject.Find("StarParticles").GetComponent<ParticleSystem>().Play();
					GameObject.Find("CameraTick").GetComponent<Image>().enabled = true;
					StartCoroutine("CoinsRewardAnim",GameObject.Find("20Coins"));
					StartCoroutine("LoadNextScene");	
				}
			}		
		}
        else if(StaticVariables.gamePlayNo == 8)
        {
            // gamePlayNo 8 counts its three sucker dirts into TumorSuckerDirtCountGP, a separate
            // counter from the mouth and skin ones.
            if(collisionObject.name == "SuckerTool")
			{
				if(this.name == "SuckerDirt1")
				{
                    StaticVariables.TumorSuckerDirtCountGP += 1;
					MSState.audioClipSound(3,0);
					
					
					Destroy(this.gameObject.GetComponent<TweenScale>());
					Destroy(this.gameObject.GetComponent<BoxCollider2D>());
					GameObject.Find("StarParticles").GetComponent<RectTransform>().anchoredPosition = this.gameObject.transform.localPosition;
					GameObject.Find("StarParticles").GetComponent<ParticleSystem>().Play();
					
					StartCoroutine("ScaleOutSuckerDirt",this.gameObject);	
				}			
				else if(this.name == "SuckerDirt2")
				{
                    StaticVariables.TumorSuckerDirtCountGP += 1;
					MSState.audioClipSound(3,0);
					
					
					Destroy(this.gameObject.GetComponent<TweenScale>());
					Destroy(this.gameObject.GetComponent<BoxCollider2D>());
					GameObject.Find("StarParticles").GetComponent<RectTransform>().anchoredPosition = this.gameObject.transform.localPosition;
					GameObject.Find("StarParticles").GetComponent<ParticleSystem>().Play();
					
					StartCoroutine("ScaleOutSuckerDirt",this.gameObject);
					
					
				}
				else if(this.name == "SuckerDirt3")
				{
                    StaticVariables.TumorSuckerDirtCountGP += 1;
					MSState.audioClipSound(3,0);
					
					
					Destroy(this.gameObject.GetComponent<TweenScale>());
					Destroy(this.gameObject.GetComponent<BoxCollider2D>());
					GameObject.Find("StarParticles").GetComponent<RectTransform>().anchoredPosition = this.gameObject.transform.localPosition;
					GameObject.Find("StarParticles").GetComponent<ParticleSystem>().Play();
					
					StartCoroutine("ScaleOutSuckerDirt",this.gameObject);
					
					
				}
			}			
			else if(collisionObject.name == "DropperTool")
			{
				// The gamePlayNo 8 dropper injuries are the same five steps as in gamePlayNo 2 and
				// 5, sharing the same five redDirt flags.
				if(this.name == "DropperInjury1")
				{
					GameObject.Find("DropperTray").tag = "NotMove";
					
					
					collisionObject.transform.localPosition = this.gameObject.transform.localPosition + new Vector3(0,200f,0);
					StaticVariables.dropperCollide = true;
					
					StaticVariables.redDirt1 = true;
					
									
				}
				else if(this.name == "DropperInjury2")
				{
					GameObject.Find("DropperTray").tag = "NotMove";
					
					
					collisionObject.transform.localPosition = this.gameObject.transform.localPosition + new Vector3(0,200f,0);
					StaticVariables.dropperCollide = true;
					
					StaticVariables.redDirt2 = true;
					
									
				}
				else if(this.name == "DropperInjury3")
				{
					GameObject.Find("DropperTray").tag = "NotMove";
					
					
					collisionObject.transform.localPosition = this.gameObject.transform.localPosition + new Vector3(0,200f,0);
					StaticVariables.dropperCollide = true;
					
					StaticVariables.redDirt3 = true;
					
									
				}
				else if(this.name == "DropperInjury4")
				{
					GameObject.Find("DropperTray").tag = "NotMove";
					
					
					collisionObject.transform.localPosition = this.gameObject.transform.localPosition + new Vector3(0,200f,0);
					StaticVariables.dropperCollide = true;
					
					StaticVariables.redDirt4 = true;
					
									
				}
				else if(this.name == "DropperInjury5")
				{
					GameObject.Find("DropperTray").tag = "NotMove";
					
					
					collisionObject.transform.localPosition = this.gameObject.transform.localPosition + new Vector3(0,200f,0);
					StaticVariables.dropperCollide = true;
					
					StaticVariables.redDirt5 = true;
					
									
				}
			}  
        }
        else if(StaticVariables.gamePlayNo == 9)
        {
            // gamePlayNo 9 counts laser hits into TumorLazerDiseaseCount. With six small diseases
            // plus the finished large one, that is 7 in total.
            if(collisionObject.name == "LazerTool")
			{
				if(this.name == "LazerDisease1")
				{
					this.gameObject.GetComponent<Rigidbody2D>().gravityScale = 1f;
					MSState.audioClipSound(5,0);
                    
					StaticVariables.TumorLazerDiseaseCount += 1;



					
					StartCoroutine("CancerLazerFinish",collisionObject.gameObject);	
					GameObject.Find("StarParticles").GetComponent<RectTransform>().anchoredPosition = this.gameObject.transform.localPosition;
					GameObject.Find("StarParticles").GetComponent<ParticleSystem>().Play();		
					Destroy(this.gameObject.GetComponent<BoxCollider2D>());
					
					Destroy(this.gameObject,2.5f);	
					
				}
				else if(this.name == "LazerDisease2")
				{
					this.gameObject.GetComponent<Rigidbody2D>().gravityScale = 1f;
					MSState.audioClipSound(5,0);
                    
					StaticVariables.TumorLazerDiseaseCount += 1;

					
					StartCoroutine("CancerLazerFinish",collisionObject.gameObject);
					GameObject.Find("StarParticles").GetComponent<RectTransform>().anchoredPosition = this.gameObject.transform.localPosition;
					GameObject.Find("StarParticles").GetComponent<ParticleSystem>().Play();	
					Destroy(this.gameObject.GetComponent<BoxCollider2D>());
					
					Destroy(this.gameObject,2.5f);	
					
				}
				else if(this.name == "LazerDisease3")
				{
					this.gameObject.GetComponent<Rigidbody2D>().gravityScale = 1f;
					MSState.audioClipSound(5,0);
					
					
					StaticVariables.TumorLazerDiseaseCount += 1;
					
					GameObject.Find("StarParticles").GetComponent<RectTransform>().anchoredPosition = this.gameObject.transform.localPosition;
					GameObject.Find("StarParticles").GetComponent<ParticleSystem>().Play();	
					StartCoroutine("CancerLazerFinish",collisionObject.gameObject);
					Destroy(this.gameObject.GetComponent<BoxCollider2D>());
					
					Destroy(this.gameObject,2.5f);	
					
				}
				else if(this.name == "LazerDisease4")
				{
					this.gameObject.GetComponent<Rigidbody2D>().gravityScale = 1f;
					MSState.audioClipSound(5,0);
					
					
					StaticVariables.TumorLazerDiseaseCount += 1;
					
					StartCoroutine("CancerLazerFinish",collisionObject.gameObject);	
					GameObject.Find("StarParticles").GetComponent<RectTransform>().anchoredPosition = this.gameObject.transform.localPosition;
					GameObject.Find("StarParticles").GetComponent<ParticleSystem>().Play();	
					Destroy(this.gameObject.GetComponent<BoxCollider2D>());
					
					Destroy(this.gameObject,2.5f);	
					
				}
				else if(this.name == "LazerDisease5")
				{
					this.gameObject.GetComponent<Rigidbody2D>().gravityScale = 1f;
					MSState.audioClipSound(5,0);
                    
					StaticVariables.TumorLazerDiseaseCount += 1;
					
					GameObject.Find("StarParticles").GetComponent<RectTransform>().anchoredPosition = this.gameObject.transform.localPosition;
					GameObject.Find("StarParticles").GetComponent<ParticleSystem>().Play();	
					StartCoroutine("CancerLazerFinish",collisionObject.gameObject);
					Destroy(this.gameObject.GetComponent<BoxCollider2D>());
					
					Destroy(this.gameObject,2.5f);	
					
				}
				else if(this.name == "LazerDisease6")
				{
					this.gameObject.GetComponent<Rigidbody2D>().gravityScale = 1f;
					MSState.audioClipSound(5,0);
                    
					StaticVariables.TumorLazerDiseaseCount += 1;					
					
					StartCoroutine("CancerLazerFinish",collisionObject.gameObject);
					GameObject.Find("StarParticles").GetComponent<RectTransform>().anchoredPosition = this.gameObject.transform.localPosition;
					GameObject.Find("StarParticles").GetComponent<ParticleSystem>().Play();		
					Destroy(this.gameObject.GetComponent<BoxCollider2D>());
					
					Destroy(this.gameObject,2.5f);	
					
				}
				else if(this.name == "LargeCancer")
				{
					// As in gamePlayNo 5, the double 0.2 test lets a scale that sits exactly on
					// 0.2f shrink one more time.
					if(StaticVariables.TumorCancerDiseaseScale > 0.2)
					{
						StaticVariables.TumorCancerDiseaseScale -= 0.1f;
						
						this.gameObject.transform.localScale = new Vector2(StaticVariables.TumorCancerDiseaseScale,StaticVariables.TumorCancerDiseaseScale);
						
						MSState.audioClipSound(5,0);
						
						this.gameObject.transform.GetChild(0).gameObject.AddComponent<TweenScale>();
						this.gameObject.transform.GetChild(0).gameObject.GetComponent<TweenScale>().from = new Vector2(this.gameObject.transform.localScale.x,this.gameObject.transform.localScale.y);
						this.gameObject.transform.GetChild(0).gameObject.GetComponent<TweenScale>().to = new Vector2(StaticVariables.TumorCancerDiseaseScale,StaticVariables.TumorCancerDiseaseScale);
						this.gameObject.transform.GetChild(0).gameObject.GetComponent<TweenScale>().duration = .5f;						
						
						this.gameObject.transform.GetChild(0).gameObject.AddComponent<TweenPosition>();
						this.gameObject.transform.GetChild(0).gameObject.GetComponent<TweenPosition>().from = new Vector2(0f,0f);
						this.gameObject.transform.GetChild(0).gameObject.GetComponent<TweenPosition>().to = new Vector2(0f,-700f); 
						this.gameObject.transform.GetChild(0).gameObject.GetComponent<TweenPosition>().duration = .5f;
						
						this.gameObject.transform.GetChild(0).GetComponent<Image>().enabled = true;
						this.gameObject.GetComponent<BoxCollider2D>().enabled = false;
						
						if(StaticVariables.TumorCancerDiseaseScale <= 0.2)
						{

							StaticVariables.TumorLazerDiseaseCount += 1;

							
							StartCoroutine("CancerLazerFinish",collisionObject.gameObject);	
							GameObject.Find("StarParticles").GetComponent<RectTransform>().anchoredPosition = this.gameObject.transform.localPosition;
							GameObject.Find("StarParticles").GetComponent<ParticleSystem>().Play();		
							
							Destroy(this.gameObject.GetComponent<BoxCollider2D>());
							
							GetComponent<Image>().enabled = false;
							Destroy(this.gameObject,3.5f);	
							
						}
						else
						{
							StartCoroutine("DroppingCancerPiecesEnd",this.gameObject);				
							
						}
					}
				}
			}
			else if(collisionObject.name == "NeedleTray")
			{
				// The gamePlayNo 9 stitches repeat the gamePlayNo 5 chain, including moving the
				// hint on the last stitch.
				if(this.name == "stichCollider1")
				{
					MSState.audioClipSound(6,0);
					Destroy(this.gameObject.GetComponent<BoxCollider2D>());					
					GameObject.Find("stichCollider2").GetComponent<BoxCollider2D>().enabled = true;					
					
					
					collisionObject.transform.SetParent(this.gameObject.transform.root);		
					StaticVariables.stichCount = 2;					
					
					
					collisionObject.transform.localRotation = Quaternion.Euler(0f,0f,328f);
					GameObject.Find("CircleHint").GetComponent<RectTransform>().anchoredPosition = new Vector2(6f,79f);					
					GameObject.Find("CircleHint").GetComponent<Image>().enabled = false;	
					GameObject.Find("NeedleTray").tag = "NotMove";
					collisionObject.gameObject.AddComponent<TweenPosition>();
					collisionObject.gameObject.GetComponent<TweenPosition>().from = new Vector3(-137f,137f,0f);
					collisionObject.gameObject.GetComponent<TweenPosition>().to = new Vector3(-77f,156f,0f); 
					collisionObject.gameObject.GetComponent<TweenPosition>().enabled = true;
					collisionObject.gameObject.GetComponent<TweenPosition>().duration = .5f;
					collisionObject.gameObject.GetComponent<TweenPosition>().style = UITweener.Style.PingPong;
					
					StartCoroutine("StichingAnimationHandler",collisionObject.gameObject);	
					
				}
				else if(this.name == "stichCollider2")
				{
					MSState.audioClipSound(6,0);
					Destroy(this.gameObject.GetComponent<BoxCollider2D>());					
					GameObject.Find("stichCollider3").GetComponent<BoxCollider2D>().enabled = true;	
					
					StaticVariables.stichCount += 1;
					
					GameObject.Find("CircleHint").GetComponent<RectTransform>().anchoredPosition = new Vector2(35f,14f);					
					GameObject.Find("CircleHint").GetComponent<Image>().enabled = false;	
					
					GameObject.Find("NeedleTray").tag = "NotMove";
					collisionObject.gameObject.AddComponent<TweenPosition>();
					collisionObject.gameObject.GetComponent<TweenPosition>().from = new Vector3(-104f,65f,0f);
					collisionObject.gameObject.GetComponent<TweenPosition>().to = new Vector3(-52f,84f,0f); 
					collisionObject.gameObject.GetComponent<TweenPosition>().enabled = true;
					collisionObject.gameObject.GetComponent<TweenPosition>().duration = .5f;
					collisionObject.gameObject.GetComponent<TweenPosition>().style = UITweener.Style.PingPong;
					
					StartCoroutine("StichingAnimationHandler",collisionObject.gameObject);	
				}
				else if(this.name == "stichCollider3")
				{
					MSState.audioClipSound(6,0);
					Destroy(this.gameObject.GetComponent<BoxCollider2D>());					
					GameObject.Find("stichCollider4").GetComponent<BoxCollider2D>().enabled = true;					
					
					StaticVariables.stichCount += 1;
					
					GameObject.Find("CircleHint").GetComponent<RectTransform>().anchoredPosition = new Vector2(61f,-58f);					
					GameObject.Find("CircleHint").GetComponent<Image>().enabled = false;	
					
					GameObject.Find("NeedleTray").tag = "NotMove";	
					collisionObject.gameObject.AddComponent<TweenPosition>();
					collisionObject.gameObject.GetComponent<TweenPosition>().from = new Vector3(-83f,-7f,0f);
					collisionObject.gameObject.GetComponent<TweenPosition>().to = new Vector3(-23f,24f,0f); 
					collisionObject.gameObject.GetComponent<TweenPosition>().enabled = true;
					collisionObject.gameObject.GetComponent<TweenPosition>().duration = .5f;
					collisionObject.gameObject.GetComponent<TweenPosition>().style = UITweener.Style.PingPong;
					
					StartCoroutine("StichingAnimationHandler",collisionObject.gameObject);	
					
				}
				else if(this.name == "stichCollider4")
				{
					MSState.audioClipSound(6,0);
					Destroy(this.gameObject.GetComponent<BoxCollider2D>());

					StaticVariables.stichCount += 1;
					
					GameObject.Find("NeedleTray").tag = "NotMove";
					
					GameObject.Find("CircleHint").GetComponent<RectTransform>().anchoredPosition = new Vector2(21f,50f);					
					GameObject.Find("CircleHint").GetComponent<Image>().enabled = false;		
					collisionObject.gameObject.AddComponent<TweenPosition>();
					collisionObject.gameObject.GetComponent<TweenPosition>().from = new Vector3(-49f,-76f,0f);
					collisionObject.gameObject.GetComponent<TweenPosition>().to = new Vector3(10f,-55f,0f); 
					collisionObject.gameObject.GetComponent<TweenPosition>().enabled = true;
					collisionObject.gameObject.GetComponent<TweenPosition>().duration = .5f;
					collisionObject.gameObject.GetComponent<TweenPosition>().style = UITweener.Style.PingPong;
					
					StartCoroutine("StichingAnimationHandler",collisionObject.gameObject);	
				}				
			}	
			else if(this.name == "SprayBottleDirt")
			{
				// This target keeps its BoxCollider2D, unlike the gamePlayNo 5 spray bottle step,
				// so only the NotMove tag on SprayBottleTray keeps the step from repeating.
				if(collisionObject.name == "SprayBottle")
				{
					GameObject.Find("SprayBottleTray").tag = "NotMove";
					MSState.audioClipSound(8,0);
					
					GameObject.Find("Hint").GetComponent<Image>().enabled = false;
					collisionObject.transform.GetChild(0).GetComponent<ParticleSystem>().Play();
					collisionObject.GetComponent<RectTransform>().anchoredPosition = new Vector2(151f,-75f);
					GameObject.Find("StarParticles").GetComponent<RectTransform>().anchoredPosition = this.gameObject.transform.localPosition;					
					
					StartCoroutine("SprayBottleAnim",collisionObject.gameObject);		
					
				}
			}
        }
        else if(StaticVariables.gamePlayNo == 10)
        {
            // The oxygen step needs both names at once, so any other collider entering OxygenColl
            // is ignored here.
            if(collisionObject.name == "movingOxygen" && this.name == "OxygenColl")
            {

                MSState.audioClipSound(10,0);

                GameObject.Find("OxygenButton").tag = "NotMove";
                // The mask's own collider is destroyed, so it raises no further trigger events
                // after it is fitted.
                Destroy(collisionObject.GetComponent<BoxCollider2D>());
                // The oxygen particles sit 250 units below this target. A target at (10, 300) puts
                // them at (10, 50).
                GameObject.Find("OxygenParticles").GetComponent<RectTransform>().anchoredPosition = (this.gameObject.transform.localPosition + new Vector3(0,- 250f,0));

                // The mask's fitted position depends on the character. Characters 1 and 3 share
                // (0, 230), 2 uses (0, 251) and 4 uses (-4, 251). Any other value leaves the mask
                // where it was dropped.
                if(StaticVariables.CharacterSelect == 1 || StaticVariables.CharacterSelect == 3)
                {
                    collisionObject.GetComponent<RectTransform>().anchoredPosition = new Vector3(0f,230f);
                }
                else if(StaticVariables.CharacterSelect == 2)
                {
                    collisionObject.GetComponent<RectTransform>().anchoredPosition = new Vector3(0f,251f);
                }
                else if(StaticVariables.CharacterSelect == 4)
                {
                    collisionObject.GetComponent<RectTransform>().anchoredPosition = new Vector3(-4f,251f);
                }
				
                // Both child particle systems of OxygenParticles are started. The object must have
                // at least two children.
                GameObject.Find("OxygenParticles").transform.GetChild(0).GetComponent<ParticleSystem>().Play();
                GameObject.Find("OxygenParticles").transform.GetChild(1).GetComponent<ParticleSystem>().Play();
				
                StartCoroutine("OxygenMaskAnimFinish",collisionObject.gameObject);

                GameObject.Find("HandHint").GetComponent<Image>().enabled = false;
                GameObject.Find("HandHint").GetComponent<TweenPosition>().enabled = false;
                // The hint is retargeted while hidden, ready for the next tool once it is shown
                // again.
                GameObject.Find("HandHint").GetComponent<TweenPosition>().from = new Vector3(-99f,131f,0f);
                GameObject.Find("HandHint").GetComponent<TweenPosition>().to = new Vector3(-49f,0f,0f);
            }
            else if(this.name == "BpCollider")
            {
                if(collisionObject.name == "movingBpTool")
                {
                    MSState.audioClipSound(11,0);

                    // The BpCollider is not turned off. Only the NotMove tag, which stops the
                    // button's tool being dragged again, stands in the way of a second
                    // InvokeRepeating.
                    GameObject.Find("BloodPressureButton").tag = "NotMove";
                   
                    // The cuff's position is set per character 1 to 4. Any other value leaves it
                    // where it was dropped.
                    if(StaticVariables.CharacterSelect == 1)
					{
						collisionObject.GetComponent<RectTransform>().anchoredPosition = new Vector3(32f,42f);
					}					
					else if(StaticVariables.CharacterSelect == 2)
					{
						collisionObject.GetComponent<RectTransform>().anchoredPosition = new Vector3(22f,48f);
					}					
					else if(StaticVariables.CharacterSelect == 3)
					{
						collisionObject.GetComponent<RectTransform>().anchoredPosition = new Vector3(46f,36f);
					}					
					else if(StaticVariables.CharacterSelect == 4)
					{
						collisionObject.GetComponent<RectTransform>().anchoredPosition = new Vector3(18f,48f);
					}
                    
                    // StarParticles is moved to (-120, 15) but not played in this step.
                    GameObject.Find("StarParticles").GetComponent<RectTransform>().anchoredPosition = new Vector2(-120f ,15f);
                    GameObject.Find("BPText").GetComponent<Text>().enabled = true;
                    // InvokeRepeating calls bpTextAnimation on this component after 0.1 seconds
                    // and then every 0.1 seconds, until it is cancelled or this component is
                    // disabled or destroyed.
                    InvokeRepeating("bpTextAnimation",0.1f,0.1f);

                    GameObject.Find("HandHint").GetComponent<Image>().enabled = false;
                    GameObject.Find("HandHint").GetComponent<TweenPosition>().enabled = false;
                    GameObject.Find("HandHint").GetComponent<TweenPosition>().from = new Vector3(-99f, -56f, 0f);
                    GameObject.Find("HandHint").GetComponent<TweenPosition>().to = new Vector3(95f, 340f, 0f);
                }

            }
            else if(this.name == "ThermCollider")
            {
                if(collisionObject.name == "movingThermometer")
                {
                    MSState.audioClipSound(12,0);
                    GameObject.Find("ThermometerButton").tag = "NotMove";
                      
                    // Characters 1 and 3 share the thermometer spot (0, 352). Any value outside 1
                    // to 4 leaves the thermometer unplaced.
                    if(StaticVariables.CharacterSelect == 1 || StaticVariables.CharacterSelect == 3)
					{
						collisionObject.GetComponent<RectTransform>().anchoredPosition = new Vector3(00f,352f);
					}					
					else if(StaticVariables.CharacterSelect == 2)
					{
						collisionObject.GetComponent<RectTransform>().anchoredPosition = new Vector3(0f,372f);
					}					
					else if(StaticVariables.CharacterSelect == 4)
					{
						collisionObject.GetComponent<RectTransform>().anchoredPosition = new Vector3(-4f,364f);
					}
                    
                    // The tweens already present on thermometerBack and thermometerBar are
                    // switched on rather than added, so their from and to values come from the
                    // scene.
                    GameObject.Find("thermometerBack").GetComponent<TweenPosition>().enabled = true;
                    GameObject.Find("thermometerBar").GetComponent<TweenScale>().enabled = true;

                    GameObject.Find("HandHint").GetComponent<Image>().enabled = false;
                    GameObject.Find("HandHint").GetComponent<TweenPosition>().enabled = false;
                    GameObject.Find("HandHint").GetComponent<TweenPosition>().from = new Vector3(-99f, -230f, 0f);
                    GameObject.Find("HandHint").GetComponent<TweenPosition>().to = new Vector3(95f, 340f, 0f);

                    // scaleTemperatureBar is started with no argument.
                    StartCoroutine("scaleTemperatureBar");
                }
            }
            else if(this.name == "XrayCollider")
            {
                // The X-ray step is the only one here that shows the hand hint instead of hiding
                // it, pointing it from (-99, -420) to (219, -5) toward the injection, which it
                // unlocks at the same time.
                if(collisionObject.name == "movingXray")
                {
                    MSState.audioClipSound(13,0);
					
                    GameObject.Find("XrayButton").tag = "NotMove"; 
                    Destroy(this.gameObject.GetComponent<BoxCollider2D>());
                    
                    GameObject.Find("StarParticles").GetComponent<RectTransform>().anchoredPosition = this.gameObject.transform.localPosition; 
                    // Setting InjectionButton to Untagged removes its NotMove tag, so the
                    // injection becomes usable only after the X-ray.
                    GameObject.Find("InjectionButton").tag = "Untagged";
                    GameObject.Find("XrayTick").GetComponent<Image>().enabled = true;
                    StartCoroutine("CoinsRewardAnim",GameObject.Find("20Coins"));

                    GameObject.Find("HandHint").GetComponent<Image>().enabled = true;
                    GameObject.Find("HandHint").GetComponent<TweenPosition>().enabled = true;
                    GameObject.Find("HandHint").GetComponent<TweenPosition>().from = new Vector3(-99f, -420f, 0f);
                    GameObject.Find("HandHint").GetComponent<TweenPosition>().to = new Vector3(219f, -5f, 0f);

                    StartCoroutine("moveBackTool",collisionObject.gameObject);
                    
				}
            }
            else if(this.name == "InjectionColl" && collisionObject.name == "movingInjection2")
			{
                // This injection locks InjectionButton and disables the target's collider, so it
                // runs once.
                GameObject.Find("InjectionButton").tag = "NotMove";

				this.gameObject.GetComponent<BoxCollider2D>().enabled = false;
				
				collisionObject.transform.parent.transform.localPosition = new Vector2(-72f,-80f);

                GameObject.Find("HandHint").GetComponent<Image>().enabled = false;
                GameObject.Find("HandHint").GetComponent<TweenPosition>().enabled = false;

				collisionObject.transform.parent.gameObject.AddComponent<TweenRotation>();					
				collisionObject.transform.parent.GetComponent<TweenRotation>().from = new Vector3(0f,0f,0f);
				collisionObject.transform.parent.GetComponent<TweenRotation>().to = new Vector3(0f,0f,-329f);
				collisionObject.transform.parent.GetComponent<TweenRotation>().duration = .5f;
				collisionObject.transform.parent.GetComponent<TweenRotation>().enabled = true;

                // The syringe's position tween starts at (48, 57) for every character and ends at
                // a spot set per character. No position tween is added for a value outside 1 to 4.
                // A tween added this way starts enabled.
                if(StaticVariables.CharacterSelect == 1)
				{
					collisionObject.transform.parent.gameObject.AddComponent<TweenPosition>();					
					collisionObject.transform.parent.GetComponent<TweenPosition>().from = new Vector3(48f,57f,0f);
					collisionObject.transform.parent.GetComponent<TweenPosition>().to = new Vector3(94f,37f,0f);
					collisionObject.transform.parent.GetComponent<TweenPosition>().duration = .5f;
				}					
				else if(StaticVariables.CharacterSelect == 2)
				{
					collisionObject.transform.parent.gameObject.AddComponent<TweenPosition>();					
					collisionObject.transform.parent.GetComponent<TweenPosition>().from = new Vector3(48f,57f,0f);
					collisionObject.transform.parent.GetComponent<TweenPosition>().to = new Vector3(107f,70f,0f);
					collisionObject.transform.parent.GetComponent<TweenPosition>().duration = .5f;
				}					
				else if(StaticVariables.CharacterSelect == 3)
				{
					collisionObject.transform.parent.gameObject.AddComponent<TweenPosition>();					
					collisionObject.transform.parent.GetComponent<TweenPosition>().from = new Vector3(48f,57f,0f);
					collisionObject.transform.parent.GetComponent<TweenPosition>().to = new Vector3(71f,70f,0f);
					collisionObject.transform.parent.GetComponent<TweenPosition>().duration = .5f;
				}					
				else if(StaticVariables.CharacterSelect == 4)
				{
					collisionObject.transform.parent.gameObject.AddComponent<TweenPosition>();					
					collisionObject.transform.parent.GetComponent<TweenPosition>().from = new Vector3(48f,57f,0f);
					collisionObject.transform.parent.GetComponent<TweenPosition>().to = new Vector3(96f,85f,0f);
					collisionObject.transform.parent.GetComponent<TweenPosition>().duration = .5f;
				}
				
				// injHandleBool is raised just as in the other injection scenes before the syringe
				// goes to InjectionAnimationDestroy.
				StaticVariables.injHandleBool = true;
				
				StartCoroutine("InjectionAnimationDestroy",collisionObject.transform.parent.gameObject);	
			}
        }
        else if(StaticVariables.gamePlayNo == 11)
        {
            // In gamePlayNo 11 the cotton is named CottonMove, and finishing locks CottonButton
            // instead of a tray. The twenty-step fade is the same.
            if(collisionObject.name == "CottonMove")
            {
                if(this.name == "CottonInjury2")
				{
					MSState.audioClipSound(5,0);

					if(!this.gameObject.GetComponent<Image>().enabled)
					{
						this.gameObject.GetComponent<Image>().CrossFadeAlpha(0f,0f,true);
						this.gameObject.GetComponent<Image>().enabled = true;
					}
					
					if(StaticVariables.CottonDisease < 1)
					{
						StaticVariables.CottonDisease += 0.05f;
						
						this.gameObject.GetComponent<Image>().CrossFadeAlpha(StaticVariables.CottonDisease,0f,true);
						
						if(StaticVariables.CottonDisease >= 1)
						{                          
                            GameObject.Find("CircleHint").GetComponent<Image>().enabled = false;

                            // After cleaning, the hidden CircleHint is moved to a spot set per
                            // character 1 to 4. Other values leave it where it was.
                            if(StaticVariables.CharacterSelect == 1)
					        {
						        GameObject.Find("CircleHint").GetComponent<RectTransform>().anchoredPosition = new Vector2(-181f,236f);
				 	        }					
					        else if(StaticVariables.CharacterSelect == 2)
					        {
						        GameObject.Find("CircleHint").GetComponent<RectTransform>().anchoredPosition = new Vector2(-179f,114f);
					        }					
					        else if(StaticVariables.CharacterSelect == 3)
					        {
						        GameObject.Find("CircleHint").GetComponent<RectTransform>().anchoredPosition = new Vector2(-181f,286f);
					        }					
					        else if(StaticVariables.CharacterSelect == 4)
					        {
						        GameObject.Find("CircleHint").GetComponent<RectTransform>().anchoredPosition = new Vector2(-174f,124f);
					        }

                            GameObject.Find("StarParticles").GetComponent<RectTransform>().anchoredPosition = this.gameObject.transform.localPosition;
                            this.gameObject.GetComponent<BoxCollider2D>().enabled = false;
                            StaticVariables.CottonDisease = 0f;
                            GameObject.Find("CottonButton").tag = "NotMove";
                            StartCoroutine("moveBackTool",collisionObject.gameObject);																					
						}
					}
				}
            }
            else if(collisionObject.name == "knife")
            {
                // The knife step has no sound and no coroutine. It raises knifeCollideWithCut,
                // locks KnifeButton and places the hint and the knife per character.
                if(this.name == "KnifeCut")
                {
                    GameObject.Find("KnifeButton").tag = "NotMove";
                    Destroy(this.gameObject.GetComponent<BoxCollider2D>());
                    StaticVariables.knifeCollideWithCut = true;
                    GameObject.Find("CircleHint").GetComponent<Image>().enabled = false;
                    
                    if(StaticVariables.CharacterSelect == 1)
					{
						GameObject.Find("CircleHint").GetComponent<RectTransform>().anchoredPosition = new Vector2(-126f,142f);
				 	}					
					else if(StaticVariables.CharacterSelect == 2)
					{
						GameObject.Find("CircleHint").GetComponent<RectTransform>().anchoredPosition = new Vector2(-124f,38f);
					}					
					else if(StaticVariables.CharacterSelect == 3)
					{
						GameObject.Find("CircleHint").GetComponent<RectTransform>().anchoredPosition = new Vector2(-127f,220f);
					}					
					else if(StaticVariables.CharacterSelect == 4)
					{
						GameObject.Find("CircleHint").GetComponent<RectTransform>().anchoredPosition = new Vector2(-122f,41f);
					}

                    
                    // Characters 2 and 4 share the knife spot (-133, -59). Any value outside 1 to
                    // 4 leaves the knife where it was dropped.
                    if(StaticVariables.CharacterSelect == 2 || StaticVariables.CharacterSelect == 4)
					{
						collisionObject.GetComponent<RectTransform>().anchoredPosition = new Vector2(-133f,-59f);
				 	}					
					else if(StaticVariables.CharacterSelect == 1)
					{
						collisionObject.GetComponent<RectTransform>().anchoredPosition = new Vector2(-133f,49f);
					}					
					else if(StaticVariables.CharacterSelect == 3)
					{
						collisionObject.GetComponent<RectTransform>().anchoredPosition = new Vector2(-135f,123f);
					}
                    
                    
                }
            }
            else if(collisionObject.name == "Scissor1")
            {
                // The first scissor cut destroys its own collider and enables ScissorCutColl2, so
                // the second cut is only reachable after the first.
                if(this.name == "ScissorCutColl1")
                {
                    GameObject.Find("ScissorButton").tag = "NotMove";

                    MSState.audioClipSound(14,0);
 
                    Destroy(this.gameObject.GetComponent<BoxCollider2D>());

                    // The scissor is placed per character, with 2 and 4 sharing (-9, 107). The
                    // burst plays at this cut's position.
                    if(StaticVariables.CharacterSelect == 2 || StaticVariables.CharacterSelect == 4)
					{
						collisionObject.GetComponent<RectTransform>().anchoredPosition = new Vector2(-9f,107f);
				 	}					
					else if(StaticVariables.CharacterSelect == 1)
					{
						collisionObject.GetComponent<RectTransform>().anchoredPosition = new Vector2(-12f,206f);
					}					
					else if(StaticVariables.CharacterSelect == 3)
					{
						collisionObject.GetComponent<RectTransform>().anchoredPosition = new Vector2(-9f,283f);
					}

					GameObject.Find("StarParticles").GetComponent<RectTransform>().anchoredPosition = this.gameObject.transform.localPosition;
					GameObject.Find("StarParticles").GetComponent<ParticleSystem>().Play();
                    
                    GameObject.Find("ScissorCutColl2").GetComponent<BoxCollider2D>().enabled = true;
                    // Scissor1Attach is set here and cleared only by
                    // StaticVariables.ResetAllVariables.
                    StaticVariables.Scissor1Attach = true;
                    
                    
                    StartCoroutine("ScissorAnim",collisionObject.gameObject);	
                }
            }
            else if(collisionObject.name == "Scissor2")
            {
                // The second cut locks ScissorButton1 and plays the burst before placing the
                // scissor, then destroys its own collider so it runs once.
                if(this.name == "ScissorCutColl2")
                {
                    MSState.audioClipSound(14,0);

                    GameObject.Find("ScissorButton1").tag = "NotMove";
                    GameObject.Find("StarParticles").GetComponent<RectTransform>().anchoredPosition = this.gameObject.transform.localPosition;
					GameObject.Find("StarParticles").GetComponent<ParticleSystem>().Play();
                    if(StaticVariables.CharacterSelect == 2 || StaticVariables.CharacterSelect == 4)
					{
						collisionObject.GetComponent<RectTransform>().anchoredPosition = new Vector2(-231f,-36f);
					}					
					else if(StaticVariables.CharacterSelect == 1)
					{
						collisionObject.GetComponent<RectTransform>().anchoredPosition = new Vector2(-233f,62f);
					}					
					else if(StaticVariables.CharacterSelect == 3)
					{
						collisionObject.GetComponent<RectTransform>().anchoredPosition = new Vector2(-221f,147f);
					}
                    
                    Destroy(this.gameObject.GetComponent<BoxCollider2D>());
                    StartCoroutine("ScissorAnim",collisionObject.gameObject);								
                }
            }
            else if(this.name == "CameraInjury")
            {
                // The gamePlayNo 11 camera step ends the scene: burst at this target, camera
                // placed per character, tick, coins and scene load.
                if(collisionObject.name == "CameraMove")
                {
                    GameObject.Find("CameraButton").tag = "NotMove";
                    GameObject.Find("StarParticles").GetComponent<RectTransform>().anchoredPosition = this.gameObject.transform.localPosition;
					GameObject.Find("StarParticles").GetComponent<ParticleSystem>().Play();
                    if(StaticVariables.CharacterSelect == 2 || StaticVariables.CharacterSelect == 4)
					{
						collisionObject.GetComponent<RectTransform>().anchoredPosition = new Vector2(-110f,29f);
					}					
					else if(StaticVariables.CharacterSelect == 1)
					{
						collisionObject.GetComponent<RectTransform>().anchoredPosition = new Vector2(-97f,121f);
					}					
					else if(StaticVariables.CharacterSelect == 3)
					{
						collisionObject.GetComponent<RectTransform>().anchoredPosition = new Vector2(-106f,205f);
					}
					
					GameObject.Find("CameraTick").GetComponent<Image>().enabled = true;					
					StartCoroutine("CoinsRewardAnim",GameObject.Find("20Coins"));						
					StartCoroutine("LoadNextScene");	
                }
            }            
        }
        else if(StaticVariables.gamePlayNo == 12)
        {
            // The gamePlayNo 12 cotton step is the plain twenty-step fade with no hint handling.
            // It resets CottonDisease to 0 when done.
            if(collisionObject.name == "CottonMove")
            {
                if(this.name == "CottonInjury2")
				{
					MSState.audioClipSound(5,0);
					if(!this.gameObject.GetComponent<Image>().enabled)
					{
						this.gameObject.GetComponent<Image>().CrossFadeAlpha(0f,0f,true);
						this.gameObject.GetComponent<Image>().enabled = true;
					}
					
					if(StaticVariables.CottonDisease < 1)
					{
						StaticVariables.CottonDisease += 0.05f;
						
						this.gameObject.GetComponent<Image>().CrossFadeAlpha(StaticVariables.CottonDisease,0f,true);
						
						if(StaticVariables.CottonDisease >= 1)
						{
                            GameObject.Find("StarParticles").GetComponent<RectTransform>().anchoredPosition = this.gameObject.transform.localPosition;
                            this.gameObject.GetComponent<BoxCollider2D>().enabled = false;
                            StaticVariables.CottonDisease = 0f;
                            GameObject.Find("CottonButton").tag = "NotMove";
                            StartCoroutine("moveBackTool",collisionObject.gameObject);								
						}
					}
				}
            }
            else if(this.name == "GelColl")
            {
                // Character 3 gets its own gel placement and tween. Every other value, including
                // ones outside 1 to 4, uses the (-221, -29) to (-168, 7) pair.
                if(collisionObject.name == "GelMove")
                {
                    GameObject.Find("GelButton").tag = "NotMove";
                    MSState.audioClipSound(9,0);
                    GameObject.Find("CircleHint").GetComponent<Image>().enabled = false;
                    if(StaticVariables.CharacterSelect == 3)
					{
						collisionObject.GetComponent<RectTransform>().anchoredPosition = new Vector2(-226f,68f);
				 		collisionObject.gameObject.AddComponent<TweenPosition>();
						collisionObject.gameObject.GetComponent<TweenPosition>().from = new Vector2(-226f,68f);
						collisionObject.gameObject.GetComponent<TweenPosition>().to = new Vector3(-175f,123f,0f); 
						collisionObject.gameObject.GetComponent<TweenPosition>().enabled = true;
						collisionObject.gameObject.GetComponent<TweenPosition>().duration = .5f;
						collisionObject.gameObject.GetComponent<TweenPosition>().style = UITweener.Style.PingPong;
					}					
					else
					{
						collisionObject.GetComponent<RectTransform>().anchoredPosition = new Vector2(-221f,-29f);
						
						collisionObject.gameObject.AddComponent<TweenPosition>();
						collisionObject.gameObject.GetComponent<TweenPosition>().from = new Vector2(-221f,-29f);
						collisionObject.gameObject.GetComponent<TweenPosition>().to = new Vector3(-168f,7f,0f); 
						collisionObject.gameObject.GetComponent<TweenPosition>().enabled = true;
						collisionObject.gameObject.GetComponent<TweenPosition>().duration = .5f;
						collisionObject.gameObject.GetComponent<TweenPosition>().style = UITweener.Style.PingPong;
					}

                    

                    GameObject.Find("GelPaste").GetComponent<Image>().enabled = true;
					GameObject.Find("GelPaste").GetComponent<TweenScale>().enabled = true;

                    StartCoroutine("GelAnim",collisionObject.gameObject);
                }
            }
            else if(collisionObject.name == "Needle")
            {

                // gamePlayNo 12 uses the Needle object and NeedleButton. The needle is not
                // reparented, and it is turned to 341 degrees instead of 328.
                if(this.name == "stichCollider1")
				{
					MSState.audioClipSound(6,0);
					Destroy(this.gameObject.GetComponent<BoxCollider2D>());					
					GameObject.Find("stichCollider2").GetComponent<BoxCollider2D>().enabled = true;
					// As in the other stitch scenes, this resets the shared count to 2 before
					// stitches 2 to 4 add one each, ending at 5.
					StaticVariables.stichCount = 2;					
					
					collisionObject.transform.localRotation = Quaternion.Euler(0f,0f,341f);
					if(StaticVariables.CharacterSelect == 1)
					{
						GameObject.Find("CircleHint").GetComponent<RectTransform>().anchoredPosition = new Vector2(-120f,115f);					
					}					
					else if(StaticVariables.CharacterSelect == 2)
					{
						GameObject.Find("CircleHint").GetComponent<RectTransform>().anchoredPosition = new Vector2(-126f,112f);					
					}					
					else if(StaticVariables.CharacterSelect == 3)
					{
						GameObject.Find("CircleHint").GetComponent<RectTransform>().anchoredPosition = new Vector2(-124f,208f);					
					}					
					else if(StaticVariables.CharacterSelect == 4)
					{
						GameObject.Find("CircleHint").GetComponent<RectTransform>().anchoredPosition = new Vector2(-124f,114f);					
					}
					GameObject.Find("CircleHint").GetComponent<Image>().enabled = false;
					GameObject.Find("NeedleButton").tag = "NotMove";
					
					// Character 3 has its own needle tween, and all other values share the second
					// pair of points.
					if(StaticVariables.CharacterSelect == 3)
					{
						collisionObject.gameObject.AddComponent<TweenPosition>();
						collisionObject.gameObject.GetComponent<TweenPosition>().enabled = false;
						
						collisionObject.gameObject.GetComponent<TweenPosition>().from = new Vector3(-248f,210f,0f);
						
						collisionObject.gameObject.GetComponent<TweenPosition>().to = new Vector3(-202f,243f,0f); 
						collisionObject.gameObject.GetComponent<TweenPosition>().enabled = true;
						collisionObject.gameObject.GetComponent<TweenPosition>().duration = .5f;
						collisionObject.gameObject.GetComponent<TweenPosition>().style = UITweener.Style.PingPong;
					}					
					else
					{
						collisionObject.gameObject.AddComponent<TweenPosition>();
						collisionObject.gameObject.GetComponent<TweenPosition>().enabled = false;
						
						collisionObject.gameObject.GetComponent<TweenPosition>().from = new Vector3(-253f,115f,0f);
						
						collisionObject.gameObject.GetComponent<TweenPosition>().to = new Vector3(-195f,150f,0f);
						collisionObject.gameObject.GetComponent<TweenPosition>().enabled = true;
						collisionObject.gameObject.GetComponent<TweenPosition>().duration = .5f;
						collisionObject.gameObject.GetComponent<TweenPosition>().style = UITweener.Style.PingPong;
					}

                    
					StartCoroutine("StichingAnimationHandler",collisionObject.gameObject);	
					
				}
				else if(this.name == "stichCollider2")
				{
					MSState.audioClipSound(6,0);
					Destroy(this.gameObject.GetComponent<BoxCollider2D>());					
					GameObject.Find("stichCollider3").GetComponent<BoxCollider2D>().enabled = true;					
					
					StaticVariables.stichCount += 1;
					// The hidden hint's next spot is chosen per character 1 to 4. Other values
					// leave it in place.
					if(StaticVariables.CharacterSelect == 1)
					{
						GameObject.Find("CircleHint").GetComponent<RectTransform>().anchoredPosition = new Vector2(-102f,74f);					
					}					
					else if(StaticVariables.CharacterSelect == 2)
					{
						GameObject.Find("CircleHint").GetComponent<RectTransform>().anchoredPosition = new Vector2(-99f,70f);					
					}					
					else if(StaticVariables.CharacterSelect == 3)
					{
						GameObject.Find("CircleHint").GetComponent<RectTransform>().anchoredPosition = new Vector2(-100f,166f);					
					}					
					else if(StaticVariables.CharacterSelect == 4)
					{
						GameObject.Find("CircleHint").GetComponent<RectTransform>().anchoredPosition = new Vector2(-103f,74f);					
					}
					GameObject.Find("CircleHint").GetComponent<Image>().enabled = false;	
					
					GameObject.Find("NeedleButton").tag = "NotMove";
					
					// The needle's back-and-forth for stitch 2 again splits on character 3 versus
					// the rest.
					if(StaticVariables.CharacterSelect == 3)
					{
						collisionObject.gameObject.AddComponent<TweenPosition>();
						collisionObject.gameObject.GetComponent<TweenPosition>().enabled = false;
						
						collisionObject.gameObject.GetComponent<TweenPosition>().from = new Vector3(-232f,164f,0f);
						
						collisionObject.gameObject.GetComponent<TweenPosition>().to = new Vector3(-176f,207f,0f); 
						collisionObject.gameObject.GetComponent<TweenPosition>().enabled = true;
						collisionObject.gameObject.GetComponent<TweenPosition>().duration = .5f;
						collisionObject.gameObject.GetComponent<TweenPosition>().style = UITweener.Style.PingPong;
					}					
					else
					{
						collisionObject.gameObject.AddComponent<TweenPosition>();
						collisionObject.gameObject.GetComponent<TweenPosition>().enabled = false;
						
						collisionObject.gameObject.GetComponent<TweenPosition>().from = new Vector3(-231f,73f,0f);
						
						collisionObject.gameObject.GetComponent<TweenPosition>().to = new Vector3(-184f,102f,0f);
						collisionObject.gameObject.GetComponent<TweenPosition>().enabled = true;
						collisionObject.gameObject.GetComponent<TweenPosition>().duration = .5f;
						collisionObject.gameObject.GetComponent<TweenPosition>().style = UITweener.Style.PingPong;
					}
					
					StartCoroutine("StichingAnimationHandler",collisionObject.gameObject);	
				}
				else if(this.name == "stichCollider3")
				{
					MSState.audioClipSound(6,0);
					Destroy(this.gameObject.GetComponent<BoxCollider2D>());					
					GameObject.Find("stichCollider4").GetComponent<BoxCollider2D>().enabled = true;					
					
					StaticVariables.stichCount += 1;
					if(StaticVariables.CharacterSelect == 1)
					{
						GameObject.Find("CircleHint").GetComponent<RectTransform>().anchoredPosition = new Vector2(-74f,33f);					
					}					
					else if(StaticVariables.CharacterSelect == 2)
					{
						GameObject.Find("CircleHint").GetComponent<RectTransform>().anchoredPosition = new Vector2(-112f,94f);					
					}					
					else if(StaticVariables.CharacterSelect == 3)
					{
						GameObject.Find("CircleHint").GetComponent<RectTransform>().anchoredPosition = new Vector2(-76f,122f);					
					}					
					else if(StaticVariables.CharacterSelect == 4)
					{
						GameObject.Find("CircleHint").GetComponent<RectTransform>().anchoredPosition = new Vector2(-71f,28f);					
					}
					GameObject.Find("CircleHint").GetComponent<Image>().enabled = false;	
					
					GameObject.Find("NeedleButton").tag = "NotMove";
					
					// Stitch 3's needle tween splits the same way. Each stitch adds another
					// TweenPosition component to the needle.
					if(StaticVariables.CharacterSelect == 3)
					{
						collisionObject.gameObject.AddComponent<TweenPosition>();
						collisionObject.gameObject.GetComponent<TweenPosition>().enabled = false;
						
						collisionObject.gameObject.GetComponent<TweenPosition>().from = new Vector3(-202f,128f,0f);
						
						collisionObject.gameObject.GetComponent<TweenPosition>().to = new Vector3(-136f,177f,0f);
						collisionObject.gameObject.GetComponent<TweenPosition>().enabled = true;
						collisionObject.gameObject.GetComponent<TweenPosition>().duration = .5f;
						collisionObject.gameObject.GetComponent<TweenPosition>().style = UITweener.Style.PingPong;
					}					
					else
					{
						collisionObject.gameObject.AddComponent<TweenPosition>();
						collisionObject.gameObject.GetComponent<TweenPosition>().enabled = false;
						
						collisionObject.gameObject.GetComponent<TweenPosition>().from = new Vector3(-195f,40f,0f);
						
						collisionObject.gameObject.GetComponent<TweenPosition>().to = new Vector3(-159f,60f,0f);
						collisionObject.gameObject.GetComponent<TweenPosition>().enabled = true;
						collisionObject.gameObject.GetComponent<TweenPosition>().duration = .5f;
						collisionObject.gameObject.GetComponent<TweenPosition>().style = UITweener.Style.PingPong;
					}
					
					StartCoroutine("StichingAnimationHandler",collisionObject.gameObject);	
					
				}
				else if(this.name == "stichCollider4")
				{
					// The last stitch moves the hidden hint per character and adds the final
					// needle tween, without enabling any further collider.
					MSState.audioClipSound(6,0);
					Destroy(this.gameObject.GetComponent<BoxCollider2D>());

					StaticVariables.stichCount += 1;
					
					GameObject.Find("NeedleButton").tag = "NotMove";
					if(StaticVariables.CharacterSelect == 1)
					{
						GameObject.Find("CircleHint").GetComponent<RectTransform>().anchoredPosition = new Vector2(-163f,184f);					
					}					
					else if(StaticVariables.CharacterSelect == 2)
					{
						GameObject.Find("CircleHint").GetComponent<RectTransform>().anchoredPosition = new Vector2(-161f,179f);					
					}					
					else if(StaticVariables.CharacterSelect == 3)
					{
						GameObject.Find("CircleHint").GetComponent<RectTransform>().anchoredPosition = new Vector2(-166f,277f);					
					}					
					else if(StaticVariables.CharacterSelect == 4)
					{
						GameObject.Find("CircleHint").GetComponent<RectTransform>().anchoredPosition = new Vector2(-169f,213f);					
					}
					GameObject.Find("CircleHint").GetComponent<Image>().enabled = false;		
					if(StaticVariables.CharacterSelect == 3)
					{
						collisionObject.gameObject.AddComponent<TweenPosition>();
						collisionObject.gameObject.GetComponent<TweenPosition>().enabled = false;
						
						collisionObject.gameObject.GetComponent<TweenPosition>().from = new Vector3(-175f,85f,0f);
						
						collisionObject.gameObject.GetComponent<TweenPosition>().to = new Vector3(-116f,124f,0f); 
						collisionObject.gameObject.GetComponent<TweenPosition>().enabled = true;
						collisionObject.gameObject.GetComponent<TweenPosition>().duration = .5f;
						collisionObject.gameObject.GetComponent<TweenPosition>().style = UITweener.Style.PingPong;
					}					
					else
					{
						collisionObject.gameObject.AddComponent<TweenPosition>();
						collisionObject.gameObject.GetComponent<TweenPosition>().enabled = false;
						
						collisionObject.gameObject.GetComponent<TweenPosition>().from = new Vector3(-168f,-2f,0f);
						
						collisionObject.gameObject.GetComponent<TweenPosition>().to = new Vector3(-131f,20f,0f);
						collisionObject.gameObject.GetComponent<TweenPosition>().enabled = true;
						collisionObject.gameObject.GetComponent<TweenPosition>().duration = .5f;
						collisionObject.gameObject.GetComponent<TweenPosition>().style = UITweener.Style.PingPong;
					}
					
					StartCoroutine("StichingAnimationHandler",collisionObject.gameObject);	
				}
            }
            else if(this.name == "BandageColl" && collisionObject.name == "BandageMove")
            {
                // The gamePlayNo 12 bandage disables its own collider, is pinned at (-163, 257)
                // and turns from 0 to -430 degrees before BandageAnimation takes it.
                GameObject.Find("BandageButton").tag = "NotMove";

				MSState.audioClipSound(7,0);
				
				collisionObject.GetComponent<BoxCollider2D>().enabled = false;
                GameObject.Find("CircleHint").GetComponent<Image>().enabled = false;
				collisionObject.GetComponent<RectTransform>().anchoredPosition = new Vector2(-163f,257f);
				collisionObject.gameObject.AddComponent<TweenRotation>();					
				collisionObject.GetComponent<TweenRotation>().from = new Vector3(0f,0f,0f);
				collisionObject.GetComponent<TweenRotation>().to = new Vector3(0f,0f,-430f);
				collisionObject.GetComponent<TweenRotation>().duration = .5f;
				
				StartCoroutine("BandageAnimation",collisionObject.gameObject);	
            }
        }
        else if(StaticVariables.gamePlayNo == 13)
        {
            // The gamePlayNo 13 ice step places the burst and removes this collider once before
            // starting the ice particles and IceAnimationFinish.
            if(this.name == "IceColl")
			{
				if(collisionObject.name == "IceTool")
				{					
					GameObject.Find("IceTray").tag = "NotMove";
					GameObject.Find("StarParticles").GetComponent<RectTransform>().anchoredPosition = this.gameObject.transform.localPosition;
					Destroy(this.gameObject.GetComponent<BoxCollider2D>());
					collisionObject.GetComponent<RectTransform>().anchoredPosition = new Vector2(-17f,275f);
					collisionObject.transform.GetChild(0).GetComponent<ParticleSystem>().Play();
					GameObject.Find("HandHint").GetComponent<Image>().enabled = false;
                    GameObject.Find("HandHint").GetComponent<TweenPosition>().enabled = false;
                    GameObject.Find("HandHint").GetComponent<TweenPosition>().from = new Vector3(92f, -463f, 0f);
                    GameObject.Find("HandHint").GetComponent<TweenPosition>().to = new Vector3(55f, 218f, 0f);
                    StartCoroutine("IceAnimationFinish",collisionObject.gameObject);											
				}
			}			
			else if(this.name == "GelColl")
			{
				// The gel tool starts on its tween's from point, (-141, 151), so the PingPong
				// motion begins in place.
				if(collisionObject.name == "GelTool")
				{
					MSState.audioClipSound(9,0);

					GameObject.Find("GelTray").tag = "NotMove";
					collisionObject.GetComponent<RectTransform>().anchoredPosition = new Vector2(-141f,151f);
					collisionObject.gameObject.AddComponent<TweenPosition>();
					collisionObject.gameObject.GetComponent<TweenPosition>().from = new Vector3(-141f,151f,0f);
					collisionObject.gameObject.GetComponent<TweenPosition>().to = new Vector3(-74f,230f,0f); 
					collisionObject.gameObject.GetComponent<TweenPosition>().enabled = true;
					collisionObject.gameObject.GetComponent<TweenPosition>().duration = .5f;
					collisionObject.gameObject.GetComponent<TweenPosition>().style = UITweener.Style.PingPong;
					GameObject.Find("GelPaste").GetComponent<Image>().enabled = true;
					GameObject.Find("GelPaste").GetComponent<TweenScale>().enabled = true;

                    // The hint is moved while hidden, as in the gamePlayNo 6 gel step, here to
                    // (81, 308) with a path from (276, -455) to (55, 218).
                    GameObject.Find("HandHint").GetComponent<RectTransform>().anchoredPosition = new Vector2(81f,308f);
					GameObject.Find("HandHint").GetComponent<Image>().enabled = false;
					GameObject.Find("HandHint").GetComponent<TweenPosition>().enabled = false;
					GameObject.Find("HandHint").GetComponent<TweenPosition>().from = new Vector3(276f,-455f,0f);
					GameObject.Find("HandHint").GetComponent<TweenPosition>().to = new Vector3(55f,218f,0f);
					
					StartCoroutine("GelAnim",collisionObject.gameObject);	
				}
			}			
			else if(this.name == "BandageColl" && collisionObject.name == "BandageTool")
			{

				// The gamePlayNo 13 bandage step finishes the scene. It plays the burst where
				// StarParticles last was, then shows the tick, pays coins and loads the next
				// scene.
				MSState.audioClipSound(7,0);

				GameObject.Find("BandageTray").tag = "NotMove";
				GameObject.Find("HandHint").GetComponent<Image>().enabled = false;
				GameObject.Find("HandHint").GetComponent<TweenPosition>().enabled = false;
				GameObject.Find("StarParticles").GetComponent<ParticleSystem>().Play();
				// The integer -13 converts implicitly to float, so the bandage lands at (-13,
				// 283).
				collisionObject.GetComponent<RectTransform>().anchoredPosition = new Vector2(-13,283f);
				GameObject.Find("BandageTick").GetComponent<Image>().enabled = true;
				StartCoroutine("CoinsRewardAnim",GameObject.Find("20Coins"));
				StartCoroutine("LoadNextScene");	
			}		
        }
		
	}
}
