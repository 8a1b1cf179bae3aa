/*
 * Holds the sound-device list, per-device volume and mute, the quality presets and the ffmpeg
 * encoder for each audio format, and writes the WAV file that the recorder mixes into. Find
 * resolves a null device to the default one of its type. Both the volume and mute accessors and
 * the recording session use Find, so volume and mute live on the same device objects that capture
 * reads. WavWriter writes a PCM header with zero sizes, appends samples, and patches the sizes on
 * Dispose.
 */
using System;
using System.IO;
using System.Linq;

namespace GarbeNor.Record
{
	/// <summary>
	/// Sound side of the recorder: inputs, qualities, output formats, the sound devices and their
	/// volume and mute.
	/// </summary>
	public static class RecAudio
	{
		public class AudioDevice
		{
			public string Name { get; internal set; }
			public enumAudioDeviceType Type { get; internal set; }
			public bool IsDefault { get; internal set; }
			/// <summary>
			/// A percent from 0 to 100, as clamped by VolumeSet; the recording session reads it as
			/// a gain.
			/// </summary>
			internal int Volume = 100;
			internal bool Mute;

			public override string ToString()
			{
				return Name;
			}
		}

		public class DefaultOption
		{
			public enumAudioInput Input;
			public enumAudioQuality Quality;
		}

		public static readonly enumAudioInput NoAudio = enumAudioInput.None;
		public static DefaultOption DefaultOptions = new DefaultOption { Input = enumAudioInput.HostAudio, Quality = enumAudioQuality.Standard };
		public static AudioDevice[] AudioDevices { get; private set; }
		/// <summary>
		/// Distinct drops duplicate entries that GetValues returns for enum names sharing one
		/// value.
		/// </summary>
		public static string[] AudioInputs = Enum.GetValues(typeof(enumAudioInput)).Cast<enumAudioInput>().Distinct().Select(i => i.ToString()).ToArray();
		public static string[] AudioQualitys = Enum.GetNames(typeof(enumAudioQuality));
		public static string[] OutputFormats = { "MP3", "WAV", "AAC", "OGG", "WMA", "FLAC" };

		internal static void LoadDevices()
		{
			AudioDevices = SoundCard.Enumerate();
		}

		public static bool MuteGet(enumAudioDeviceType type, AudioDevice device)
		{
			return Find(type, device).Mute;
		}

		public static void MuteSet(enumAudioDeviceType type, bool mute, AudioDevice device)
		{
			Find(type, device).Mute = mute;
		}

		public static int VolumeGet(enumAudioDeviceType type, AudioDevice device)
		{
			return Find(type, device).Volume;
		}

		public static void VolumeSet(enumAudioDeviceType type, int volume, AudioDevice device)
		{
			// Out-of-range values are clamped: 150 becomes 100 and -5 becomes 0.
			Find(type, device).Volume = Math.Max(0, Math.Min(100, volume));
		}

		/// <summary>
		/// The given device, or the default one of the type when null.
		/// </summary>
		internal static AudioDevice Find(enumAudioDeviceType type, AudioDevice device)
		{
			if (device != null)
			{
				return device;
			}
			// With no devices loaded, or no default device of the type, this throws; the Session
			// constructor turns that into a refused Start.
			AudioDevice found = (AudioDevices ?? new AudioDevice[0]).FirstOrDefault(d => d.Type == type && d.IsDefault);
			if (found == null)
			{
				throw new InvalidOperationException("No " + type + " device.");
			}
			return found;
		}

		/// <summary>
		/// Low is 22,050 Hz mono; every other quality is 44,100 Hz stereo.
		/// </summary>
		internal static int SampleRate(enumAudioQuality quality)
		{
			return quality == enumAudioQuality.Low ? 22050 : 44100;
		}

		internal static int Channels(enumAudioQuality quality)
		{
			return quality == enumAudioQuality.Low ? 1 : 2;
		}

		internal static int Kbps(enumAudioQuality quality)
		{
			// High is 192 kbps, Standard 128 kbps, and anything else 64 kbps.
			return quality == enumAudioQuality.High ? 192 : quality == enumAudioQuality.Standard ? 128 : 64;
		}

		/// <summary>
		/// ffmpeg encoder and muxer for an audio-only format; null encoder means the WAV is kept.
		/// </summary>
		internal static string[] GetEncoder(string format)
		{
			switch ((format ?? "").ToUpper())
			{
				case "WAV": return new string[] { null, null };
				case "AAC": return new[] { "aac", "adts" };
				case "OGG": return new[] { "libvorbis", "ogg" };
				case "WMA": return new[] { "wmav2", "asf" };
				case "FLAC": return new[] { "flac", "flac" };
			}
			// Any unlisted format, null included, falls back to MP3 through libmp3lame.
			return new[] { "libmp3lame", "mp3" };
		}
	}

	/// <summary>
	/// 16-bit PCM WAV file; the sizes in the header are written on close.
	/// </summary>
	internal class WavWriter : IDisposable
	{
		private FileStream stream;
		private BinaryWriter writer;
		private long dataBytes;

		public WavWriter(string path, int sampleRate, int channels)
		{
			stream = new FileStream(path, FileMode.Create, FileAccess.Write);
			writer = new BinaryWriter(stream);
			// Standard 44-byte PCM header. The RIFF size and the data size start as 0 and are
			// patched on Dispose.
			writer.Write(new[] { 'R', 'I', 'F', 'F' });
			writer.Write(0);
			writer.Write(new[] { 'W', 'A', 'V', 'E', 'f', 'm', 't', ' ' });
			writer.Write(16);
			writer.Write((short)1);
			writer.Write((short)channels);
			writer.Write(sampleRate);
			// Byte rate and block align for 16-bit samples: 44,100 Hz stereo gives 176,400 bytes/s
			// and 4-byte blocks.
			writer.Write(sampleRate * channels * 2);
			writer.Write((short)(channels * 2));
			writer.Write((short)16);
			writer.Write(new[] { 'd', 'a', 't', 'a' });
			writer.Write(0);
		}

		public void Write(short[] samples, int count)
		{
			for (int i = 0; i < count; i++)
			{
				writer.Write(samples[i]);
			}
			// Counts bytes, two per 16-bit sample.
			dataBytes += count * 2;
		}

		public void Dispose()
		{
			if (writer == null)
			{
				return;
			}
			// Offset 4 holds the RIFF size (the file length minus 8, so 36 + data) and offset 40
			// holds the data size.
			writer.Seek(4, SeekOrigin.Begin);
			writer.Write((int)(36 + dataBytes));
			writer.Seek(40, SeekOrigin.Begin);
			writer.Write((int)dataBytes);
			writer.Close();
			// Setting the writer to null makes a second Dispose a no-op.
			writer = null;
		}
	}
}
