using UnityEngine;

[ExecuteInEditMode]
public class RandomizePitches : MonoBehaviour {

	public PitchShift[] waves;

	public float[] notes;

	public bool randomize;

	public float offset;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
		if(randomize) {
			Randomize();
			// Works as a one-shot inspector toggle, also in edit mode.
			randomize = false;
		}


	}

	void Randomize() {
		foreach (PitchShift p in waves) {

			// notes must be non-empty; offset transposes every pick.
			p.note = notes[Random.Range(0, notes.Length)] + offset;
		}
	}

}
