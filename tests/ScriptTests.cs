/*
 * Each test sets a script's public fields, sends it the Unity messages it needs through
 * Program.Send, then checks what it wrote.
 */
using UnityEngine;
using Xunit;

public class ScriptTests {

	[Fact]
	public void SinusWritesToneInBothChannels() {
		var sinus = new GameObject().AddComponent<Sinus>();
		sinus.note = 12;
		sinus.frequency_offset = 17495;
		var data = new float[8];
		Program.Send(sinus, "Update");
		Program.Send(sinus, "OnAudioFilterRead", data, 2);
		// Eight samples over two channels make four interleaved frames, so index 7 is the second
		// channel of the last frame.
		Assert.Equal(-0.04330127f, data[7]);
	}

	[Fact]
	public void LimiterScalesClipsAndAmplifies() {
		var limiter = new GameObject().AddComponent<Limiter>();
		limiter.limit = 0.5f;
		limiter.gain = 2;
		float[] data = { 0.2f, -0.8f };
		Program.Send(limiter, "OnAudioFilterRead", data, 1);
		Assert.Equal(new[] { 0.8f, -2 }, data);
		limiter.limitOn = false;
		// This pass runs on the output of the first, so its expected values start from 0.8 and -2.
		Program.Send(limiter, "OnAudioFilterRead", data, 1);
		Assert.Equal(new[] { 1.6f, -2 }, data);
	}

	[Fact]
	public void PitchShiftSetsItsAudioSource() {
		var wave = new GameObject();
		var audio = wave.AddComponent<AudioSource>();
		var shift = wave.AddComponent<PitchShift>();
		shift.note = 12;
		shift.gain = 0.3f;
		shift.frequency_multiplier = 1.5f;
		Program.Send(shift, "Start");
		Program.Send(shift, "Update");
		Assert.Equal((3f, 0.3f), (audio.pitch, audio.volume));
	}

	[Fact]
	public void RandomizePitchesOnlyWhenToggled() {
		var wave = new GameObject().AddComponent<PitchShift>();
		var pitches = new GameObject().AddComponent<RandomizePitches>();
		pitches.waves = new[] { wave };
		pitches.notes = new float[] { 3 };
		pitches.offset = 12;
		pitches.randomize = true;
		Program.Send(pitches, "Update");
		pitches.offset = 0;
		Program.Send(pitches, "Update");
		// 15 is note 3 plus the first Update's offset 12, so the second Update, with offset 0,
		// must leave the note unchanged.
		Assert.Equal(15, wave.note);
	}

	[Fact]
	public void RandomizeOffsetsPerRenderer() {
		var offsets = new GameObject().AddComponent<RandomizeOffsets>();
		var a = new GameObject().AddComponent<Renderer>();
		var b = new GameObject().AddComponent<Renderer>();
		offsets.renderers = new[] { a, b };
		Program.Send(offsets, "Start");
		// Vector2 here defines no Equals, so the default struct equality compares x and y.
		Assert.NotEqual(a.material.mainTextureOffset, b.material.mainTextureOffset);
	}
}
