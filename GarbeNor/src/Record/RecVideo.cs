using System;
using System.Collections.Generic;

namespace GarbeNor.Record
{
	/// <summary>
	/// What the video encoder offers: containers, codecs per container, bitrates, frame rates and
	/// preset region sizes.
	/// </summary>
	public static class RecVideo
	{
		public class DefaultOption
		{
			public string VideoCodec;
			public int Bitrate;
			public float FrameRate;
		}

		public static string[] VideoPresetRegions = { "320x240", "640x480", "800x600", "1024x768", "1280x720" };
		public static string[] VideoCodecs = { "H264", "MPEG4", "WMV2", "WMV1", "MJPEG", "FLV1" };
		public static int[] Bitrates = { 512, 1000, 2000, 4000, 8000 };
		public static float[] FrameRates = { 5, 10, 15, 20, 25, 30 };
		public static string[] OutputFormats = { "MP4", "WMV", "AVI", "FLV" };
		public static DefaultOption DefaultOptions = new DefaultOption { VideoCodec = "H264", Bitrate = 2000, FrameRate = 15 };

		/// <summary>
		/// Codecs the container takes; the first is its default.
		/// </summary>
		public static string[] GetVideoCodecs(string format)
		{
			switch ((format ?? "").ToLower())
			{
				case "mp4": return new[] { "H264", "MPEG4" };
				case "wmv": return new[] { "WMV2", "WMV1" };
				case "avi": return new[] { "MJPEG", "MPEG4", "H264" };
				case "flv": return new[] { "FLV1", "H264" };
			}
			return new string[0];
		}

		internal static string GetEncoder(string codec)
		{
			switch ((codec ?? "").ToUpper())
			{
				case "H264": return "libx264";
				case "FLV1": return "flv";
			}
			return (codec ?? "").ToLower();
		}

		internal static string GetMuxer(string format)
		{
			switch (format.ToLower())
			{
				case "wmv": return "asf";
			}
			return format.ToLower();
		}

		/// <summary>
		/// Audio codec muxed into each container.
		/// </summary>
		internal static string GetAudioEncoder(string format)
		{
			switch (format.ToLower())
			{
				case "mp4": return "aac";
				case "wmv": return "wmav2";
			}
			return "libmp3lame";
		}
	}
}
