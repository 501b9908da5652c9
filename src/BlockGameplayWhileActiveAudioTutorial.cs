using UnityEngine;

public class BlockGameplayWhileActiveAudioTutorial : MonoBehaviour {

	AudioSource audios;

	// Use this for initialization
	void Start () {
	
		audios = transform.parent.GetComponent<AudioSource>();
	}
	
	// Update is called once per frame
	void Update () {
		DisableBlockFinishingAudio();
	}

	/// <summary>
	/// When the parent's narration stops, the blocking collider is disabled and this object
	/// deactivates.
	/// </summary>
	void DisableBlockFinishingAudio(){
		if(!audios.isPlaying){
			transform.GetComponent<BoxCollider>().enabled = false;
		
			this.gameObject.SetActive(false);
		}
	}
}
