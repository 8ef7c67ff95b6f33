/*
 * Sets up the character shown in a minigame scene from two shared static values. gamePlayNo picks
 * which setup branch runs in Start. CharacterSelect is a 1-based choice that picks the entry in
 * the Character and MaskObj arrays, or the sprite path and the hand-tuned UI positions. In some
 * branches Start schedules a repeating blink: eyeCloseAnimation starts the EyesAnim coroutine,
 * which briefly shows the first child image of the chosen character. MaskShow, MaskHide and
 * StopEyesAnimation index with the same CharacterSelect that Start used.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
public class CharacterAnimation : MonoBehaviour
{
    /// <summary>
    /// Indexed by CharacterSelect - 1, so entry 0 belongs to character 1; each entry's first child
    /// must carry the Image used as closed eyes.
    /// </summary>
    public GameObject[] Character;
    /// <summary>
    /// Uses the same indexing as Character; an entry is activated by MaskShow or MaskObjVisible and
    /// deactivated by MaskHide.
    /// </summary>
    public GameObject[] MaskObj;
    /// <summary>
    /// GameObject.Find only returns active objects, so a missing or inactive name here throws a
    /// null reference; a CharacterSelect of 0 gives index -1 and throws as well.
    /// </summary>
    void Start()
    {
        if(StaticVariables.gamePlayNo == 1 ){     //Cypro - VirusVSBacteria
            Character[StaticVariables.CharacterSelect-1].SetActive(true);
            // The first call comes after 1 s, then every 2 s; with the 0.5 s wait in EyesAnim, the
            // eyes close at 1.5 s, 3.5 s, 5.5 s and so on.
            InvokeRepeating("eyeCloseAnimation", 1f, 2f);
        }else if(StaticVariables.gamePlayNo == 4){ //Skin-Cancer-Type
            // Even selections (2, 4) get ch-1 and odd ones (1, 3) get ch-2; any other value keeps
            // the sprite set in the scene.
            if(StaticVariables.CharacterSelect == 2 || StaticVariables.CharacterSelect == 4){
            GameObject.Find("Character").GetComponent<UnityEngine.UI.Image>().sprite = Resources.Load<Sprite>("Skin-Cancer/G-1/ch-1");
            }else if(StaticVariables.CharacterSelect == 1 || StaticVariables.CharacterSelect == 3){
            GameObject.Find("Character").GetComponent<UnityEngine.UI.Image>().sprite = Resources.Load<Sprite>("Skin-Cancer/G-1/ch-2");
            }
        }else if(StaticVariables.gamePlayNo == 6){ //Skin-Cancer-Removal
            if(StaticVariables.CharacterSelect == 2 || StaticVariables.CharacterSelect == 4){
            GameObject.Find("Character").GetComponent<UnityEngine.UI.Image>().sprite = Resources.Load<Sprite>("Skin-Cancer/G-1/ch-1");
            }else if(StaticVariables.CharacterSelect == 1 || StaticVariables.CharacterSelect == 3){
            GameObject.Find("Character").GetComponent<UnityEngine.UI.Image>().sprite = Resources.Load<Sprite>("Skin-Cancer/G-1/ch-2");
            }
        }else if(StaticVariables.gamePlayNo == 7){  //Caries - VirusVSBacteria
            Character[StaticVariables.CharacterSelect-1].SetActive(true);
            InvokeRepeating("eyeCloseAnimation", 1f, 2f);
        }else if(StaticVariables.gamePlayNo == 10){  //Kidney Cancer - Home Remedies
            Character[StaticVariables.CharacterSelect-1].SetActive(true);
            // The path is built from the number, e.g. CharacterSelect 3 loads
            // "Kidney-cancer/G-1/Character/3/skelton"; Resources.Load returns null for a missing
            // asset, which clears the sprite.
            GameObject.Find("skeleton").GetComponent<UnityEngine.UI.Image>().sprite = Resources.Load<Sprite>("Kidney-cancer/G-1/Character/"+StaticVariables.CharacterSelect+"/skelton");
            InvokeRepeating("eyeCloseAnimation", 1f, 2f);
        }else if(StaticVariables.gamePlayNo == 11){  //Kidney Cancer - Cyst Removal
            // Loads the sprite named by the number itself, e.g. "Kidney-cancer/G-2/2".
            GameObject.Find("Character").GetComponent<UnityEngine.UI.Image>().sprite = Resources.Load<Sprite>("Kidney-cancer/G-2/"+StaticVariables.CharacterSelect);

            // Offsets are tuned per character sprite for the hint and tool colliders; character 2
            // keeps the scene's default positions.
            if(StaticVariables.CharacterSelect == 1){
                GameObject.Find("CircleHint").GetComponent<RectTransform>().anchoredPosition = new Vector2(-134,123);
                GameObject.Find("KnifeCut").GetComponent<RectTransform>().anchoredPosition = new Vector2(-121f, 134f);
                GameObject.Find("CottonInjury2").GetComponent<RectTransform>().anchoredPosition = new Vector2(-121f, 134f);
                GameObject.Find("ScissorCutColl1").GetComponent<RectTransform>().anchoredPosition = new Vector2(-96f, 149f);
                GameObject.Find("ScissorCutColl2").GetComponent<RectTransform>().anchoredPosition = new Vector2(-146f, 120f);
                GameObject.Find("CameraInjury").GetComponent<RectTransform>().anchoredPosition = new Vector2(-130f, 154f);
            }else if(StaticVariables.CharacterSelect == 3){
                GameObject.Find("CircleHint").GetComponent<RectTransform>().anchoredPosition = new Vector2(-129f, 203f);
                GameObject.Find("KnifeCut").GetComponent<RectTransform>().anchoredPosition = new Vector2(-121f, 215f);
                GameObject.Find("CottonInjury2").GetComponent<RectTransform>().anchoredPosition = new Vector2(-121f, 215f);
                GameObject.Find("ScissorCutColl1").GetComponent<RectTransform>().anchoredPosition = new Vector2(-100f, 230f);
                GameObject.Find("ScissorCutColl2").GetComponent<RectTransform>().anchoredPosition = new Vector2(-142f, 199f);
                GameObject.Find("CameraInjury").GetComponent<RectTransform>().anchoredPosition = new Vector2(-121f, 215f);
            }else if(StaticVariables.CharacterSelect == 4){
                // Character 4 only moves the circle hint and shifts the whole character down to y
                // -236, leaving the tool targets at their scene positions.
                GameObject.Find("CircleHint").GetComponent<RectTransform>().anchoredPosition = new Vector2(-114, 19);
                GameObject.Find("Character").GetComponent<RectTransform>().anchoredPosition = new Vector2(0,-236);
            }

        }else if(StaticVariables.gamePlayNo == 12){ //Kidney Cancer - IV Fluid Injection
            GameObject.Find("Character").GetComponent<UnityEngine.UI.Image>().sprite = Resources.Load<Sprite>("Kidney-cancer/G-2/"+StaticVariables.CharacterSelect);
            // Uses the same per-character tuning as the previous branch; characters 1, 2 and 4
            // share the hand hint position and differ by a few units in the circle.
            if(StaticVariables.CharacterSelect == 1){
                GameObject.Find("HandHint").GetComponent<RectTransform>().anchoredPosition = new Vector2(-20,137);
                GameObject.Find("CircleHint").GetComponent<RectTransform>().anchoredPosition = new Vector2(-112,99);
            }else if(StaticVariables.CharacterSelect == 2){
                GameObject.Find("HandHint").GetComponent<RectTransform>().anchoredPosition = new Vector2(-20,137);
                GameObject.Find("CircleHint").GetComponent<RectTransform>().anchoredPosition = new Vector2(-112,94);
            }else if(StaticVariables.CharacterSelect == 3){
                GameObject.Find("HandHint").GetComponent<RectTransform>().anchoredPosition = new Vector2(-22,234);
                GameObject.Find("CircleHint").GetComponent<RectTransform>().anchoredPosition = new Vector2(-107,182);
            }else if(StaticVariables.CharacterSelect == 4){
                GameObject.Find("HandHint").GetComponent<RectTransform>().anchoredPosition = new Vector2(-20,137);
                GameObject.Find("CircleHint").GetComponent<RectTransform>().anchoredPosition = new Vector2(-111,95);
            }
            // Only characters 1 and 3 move the character body; 3 also moves the bandage, cut and
            // gel targets to around y 184, matching its circle hint at y 182.
            if(StaticVariables.CharacterSelect == 1){
                GameObject.Find("Character").GetComponent<RectTransform>().anchoredPosition = new Vector2(0,-245);
            }else if(StaticVariables.CharacterSelect == 3){
                GameObject.Find("Character").GetComponent<RectTransform>().anchoredPosition = new Vector2(0,-245);
                GameObject.Find("BandageColl").GetComponent<RectTransform>().anchoredPosition = new Vector2(-171,287);
                GameObject.Find("Cut").GetComponent<RectTransform>().anchoredPosition = new Vector2(-107,184);
                GameObject.Find("CottonInjury2").GetComponent<RectTransform>().anchoredPosition = new Vector2(-97f, 204f);
                GameObject.Find("GelPaste").GetComponent<RectTransform>().anchoredPosition = new Vector2(-102f, 183f);
                GameObject.Find("GelColl").GetComponent<RectTransform>().anchoredPosition = new Vector2(-107f, 184f);
                GameObject.Find("Bandage").GetComponent<RectTransform>().anchoredPosition = new Vector2(-196f, 340f);
            }
        }else if(StaticVariables.gamePlayNo == 13){  //Kidney Cancer - Brief Life-Cycle
            Character[StaticVariables.CharacterSelect-1].SetActive(true);
            InvokeRepeating("eyeCloseAnimation", 1f, 2f);
        }
    }

    /// <summary>
    /// Delayed variant of MaskShow: after 1 s it shows the mask and hides the hair image, but does
    /// not touch CottonInjury1.
    /// </summary>
    private IEnumerator MaskObjVisible() {
        yield return new WaitForSeconds(1f);
        MaskObj[StaticVariables.CharacterSelect-1].SetActive(true);
        GameObject.Find("Hair").GetComponent<UnityEngine.UI.Image>().enabled = false;
    }

    /// <summary>
    /// Shows the selected character's mask at once, hides the hair image and enables CottonInjury1.
    /// </summary>
    public void MaskShow(){
        MaskObj[StaticVariables.CharacterSelect-1].SetActive(true);
        GameObject.Find("Hair").GetComponent<UnityEngine.UI.Image>().enabled = false;
        GameObject.Find("CottonInjury1").GetComponent<UnityEngine.UI.Image>().enabled = true;
    }
    public void MaskHide(){
        // Only deactivates the mask; the hair image stays hidden and CottonInjury1 stays enabled.
        MaskObj[StaticVariables.CharacterSelect-1].SetActive(false);;
    }

    public void eyeCloseAnimation(){
        // Called by name through InvokeRepeating; each call starts its own coroutine, so calls
        // that come faster than 0.8 s apart would overlap their toggles.
        StartCoroutine("EyesAnim");
    }
    /// <summary>
    /// The closed-eyes image appears 0.5 s after the call and is hidden 0.3 s later, giving a 0.3 s
    /// blink in each 2 s cycle.
    /// </summary>
    IEnumerator EyesAnim(){
        yield return new WaitForSeconds(0.5f);
        Character[StaticVariables.CharacterSelect-1].transform.GetChild(0).GetComponent<UnityEngine.UI.Image>().enabled = true;
        yield return new WaitForSeconds(0.3f);
        Character[StaticVariables.CharacterSelect-1].transform.GetChild(0).GetComponent<UnityEngine.UI.Image>().enabled = false;
    }
    public void StopEyesAnimation(){
        // Stops further scheduled blinks only; a blink coroutine already running still finishes
        // and reopens the eyes. It has no effect in branches that never scheduled the blink.
        CancelInvoke("eyeCloseAnimation");
    }

    // Update is called once per frame
    void Update () {

    }
}
