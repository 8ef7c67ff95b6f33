using UnityEngine;

public partial class CollisionCheck : MonoBehaviour {
	public Sprite circle;
	private SoundEffectPlay MSState;
	private int BpValue;

	// Use this for initialization
	void Start () {
		// Looked up once at start; throws if no object named "SoundEffects" exists.
		MSState = GameObject.Find("SoundEffects").GetComponent<SoundEffectPlay>();
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
