// Stand-in for the Windows sound devices (system sound loopback and microphone capture), which
// this machine does not have: two virtual devices whose "captured" sound is a signal generated
// from the sample position.
using System;

namespace GarbeNor.Record
{
	internal static class SoundCard
	{
		public static RecAudio.AudioDevice[] Enumerate()
		{
			return new[]
			{
				new RecAudio.AudioDevice { Name = "System sound (virtual)", Type = enumAudioDeviceType.SystemSound, IsDefault = true },
				new RecAudio.AudioDevice { Name = "Microphone (virtual)", Type = enumAudioDeviceType.Microphone, IsDefault = true }
			};
		}

		/// <summary>
		/// Fills buffer with count mono samples (-1..1) starting at sample position start: a 440 Hz
		/// tone swelling twice a second for system sound, a 220 Hz hum with noise for the microphone.
		/// </summary>
		public static void Capture(RecAudio.AudioDevice device, long start, float[] buffer, int count, int sampleRate)
		{
			Random noise = new Random((int)start);
			for (int i = 0; i < count; i++)
			{
				double t = (double)(start + i) / sampleRate;
				if (device.Type == enumAudioDeviceType.SystemSound)
				{
					buffer[i] = (float)(0.5 * Math.Sin(2 * Math.PI * 440 * t) * (0.6 + 0.4 * Math.Sin(2 * Math.PI * 2 * t)));
				}
				else
				{
					buffer[i] = (float)(0.3 * Math.Sin(2 * Math.PI * 220 * t) + 0.1 * (noise.NextDouble() * 2 - 1));
				}
			}
		}
	}
}
