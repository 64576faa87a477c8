using UnityEngine;

[RequireComponent(typeof(AudioSource))]
public class PitchShift : MonoBehaviour {

	public float note;

	public float gain = 1.0f;

	public float frequency_multiplier = 1.0f;
	public float frequency_offset = 0;

	private AudioSource audio;

	// Use this for initialization
	void Start () {
		audio = GetComponent<AudioSource>();
	}
	
	// Update is called once per frame
	void Update () {

	

		audio.volume = gain;

		// Semitones to playback rate: note 12 gives 2, note -12 gives 0.5.
		audio.pitch = Mathf.Pow(2, note/12) * frequency_multiplier;
	}
}
