/*
 * Mouse handling for a draggable tool sprite, chosen by the object's name and skipped for objects
 * tagged NotMove. HairMachineMove follows the pointer while its trimmer sound plays, then tweens
 * back to a fixed local spot on release. WaxMachineTray hides the arrow hint while pressed, then
 * snaps to a fixed position and shows the hint again. The coroutine chain MoveBack,
 * ButtonViberation and ButtonTweenDestroy pulses an object's scale, with tweenDestroy letting only
 * one pulse run at a time.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class ToolMove : MonoBehaviour {




    GameObject imageToMove;
    /// <summary>
    /// Cleared when a pulse starts and set again only after its TweenScale is destroyed.
    /// </summary>
    bool tweenDestroy = true;
    // Use this for initialization
    void Start () {
	
	}

    void OnMouseDown()
    {
        Debug.Log("Down!");
        if(transform.gameObject.tag != "NotMove" && transform.gameObject.name == "HairMachineMove")
        {
            GameObject.Find("ControllerObject").SendMessage("MaskShow");
            gameObject.GetComponent<BoxCollider2D>().enabled = true;
            // Checking isPlaying first keeps repeated presses from restarting the sound.
            if(!GameObject.Find("HairTrimmerSound").GetComponent<AudioSource>().isPlaying)
                GameObject.Find("HairTrimmerSound").GetComponent<AudioSource>().Play();
            
        }
		else if(transform.gameObject.tag != "NotMove" && transform.gameObject.name == "WaxMachineTray")
		{
			GameObject.Find("ArrowHint").GetComponent<Image>().enabled=false;			
		}
    }
    void OnMouseDrag()
    {
        if(transform.gameObject.tag != "NotMove" && transform.gameObject.name=="HairMachineMove")
        {
            // A z of 10 places the pointer's world point 10 units in front of the camera.
            transform.position = Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x,Input.mousePosition.y, 10f));
        }
    }
    void OnMouseUp()
    {
        if (transform.gameObject.tag != "NotMove" && transform.gameObject.name == "HairMachineMove")
        {
            // Returns over 0.25 s, and the position is local to the parent.
            iTween.MoveTo(transform.gameObject, iTween.Hash("position", new Vector3(-2.44f, -4.86f,0f), "time", 0.25, "islocal", true));
            if (GameObject.Find("HairTrimmerSound").GetComponent<AudioSource>().isPlaying)
                GameObject.Find("HairTrimmerSound").GetComponent<AudioSource>().Stop();
        }
        else if (transform.gameObject.tag != "NotMove" && transform.gameObject.name == "WaxMachineTray")
        {
            transform.position = new Vector2(0,-136);
            GameObject.Find("ArrowHint").GetComponent<Image>().enabled = true;
        }
    }

    IEnumerator MoveBack(GameObject obj)
    {
        // 0.26 s outlasts the 0.25 s return tween in OnMouseUp.
        yield return new WaitForSeconds(0.26f);
        obj.GetComponent<SpriteRenderer>().enabled = false;
        gameObject.GetComponent<SpriteRenderer>().enabled = true;
        StartCoroutine("ButtonViberation",GameObject.Find("HairMachineTray").gameObject);
    }
    IEnumerator ButtonViberation(GameObject obj)
    {
        yield return new WaitForSeconds(0.02f);
        // A second call within about 0.2 s finds the flag false and does nothing.
        if (tweenDestroy)
        {
            tweenDestroy = false;
            obj.gameObject.AddComponent<TweenScale>();
            obj.GetComponent<TweenScale>().from = new Vector2(1, 1);
            obj.GetComponent<TweenScale>().to = new Vector2(1.2f, 1.2f);
            obj.GetComponent<TweenScale>().duration = 0.1f;
            obj.GetComponent<TweenScale>().enabled = true;
            yield return new WaitForSeconds(0.1f);
            obj.GetComponent<TweenScale>().PlayReverse();
            StartCoroutine("ButtonTweenDestroy", obj.gameObject);
        }
    }
    IEnumerator ButtonTweenDestroy(GameObject gobject)
    {
        yield return new WaitForSeconds(0.1f);
        // Removing the component lets the next pulse add a fresh one.
        Destroy(gobject.GetComponent<TweenScale>());
        tweenDestroy = true;
    }
    // Update is called once per frame
    void Update () {
	}
}
