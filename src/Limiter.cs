using UnityEngine;

public class Limiter : MonoBehaviour {

	public bool limitOn = true;

	public float limit = 1.0f;
	public float gain = 1.0f;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}


	void OnAudioFilterRead(float[] data, int channels) {


		for (int i=0; i<data.Length; i++) {
			
			// Scaling comes before the clamp: limit 0.5 turns 0.6 into 1.2, which clips to 1.
			if(limitOn) data[i] /=  limit;
			
			data[i] = Mathf.Clamp(data[i], -1.0f, 1.0f);
			
			data[i] *= gain;

		
		}
	}

}
