using UnityEngine;

public class RandomizeOffsets : MonoBehaviour {
	
	public Renderer[] renderers;


	void Start() {
	
		foreach (Renderer r in renderers) {
			// Reading material gives each renderer its own copy, so offsets differ.
			r.material.mainTextureOffset = Random.insideUnitCircle;
		}
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
