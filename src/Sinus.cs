/*
 * Generates a sine tone: Update turns note, in semitones from 440 Hz, into a frequency and reads
 * the output rate, and OnAudioFilterRead writes gain-scaled samples, carrying phase between
 * buffers so the wave stays continuous.
 */
using UnityEngine;

public class Sinus : MonoBehaviour {

	public float note;

	public double gain = 0.05;


	public double frequency_multiplier = 1.0;
	public double frequency_offset = 0;

	private double frequency;

	private double sampling_frequency = 48000;

	private double increment;
  	private double phase;

	// Update is called once per frame
	void Update () {
		// For example, note 12 gives 880 Hz before the multiplier and offset.
		frequency = 440 * System.Math.Pow(2, note/12) * frequency_multiplier + frequency_offset;
		sampling_frequency = AudioSettings.outputSampleRate;
	}


	void OnAudioFilterRead(float[] data, int channels) {
 	
		increment = frequency * 2  * System.Math.PI / sampling_frequency;

		for (var i = 0; i < data.Length; i = i + channels) {

			phase = phase + increment;
			data[i] = (float)(gain*System.Math.Sin(phase));
			if (channels == 2) data[i + 1] = data[i];

			if(phase > System.Math.PI * 2) {
				phase -= System.Math.PI * 2;
			}
		}

	}
}
