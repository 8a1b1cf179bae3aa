namespace GarbeNor.Record
{
	/// <summary>
	/// Kind of recording. Stored as int in the settings, so the values must not change. The
	/// program's files use more than one spelling for the same kind.
	/// </summary>
	public enum enumRecType
	{
		Region = 0,
		FullScreen = 1,
		AroundMouse = 2,
		MouseCenter = 2,
		RecMouse = 2,
		Webcam = 3,
		WebCam = 3,
		Audio = 4,
		RecAudio = 4
	}

	public enum enumRecStatus
	{
		FreeStatus = 0,
		Stopped = 0,
		Starting = 1,
		Recording = 2,
		Pausing = 3,
		Pasued = 3
	}

	public enum enumRecStopType
	{
		Manual,
		Duration,
		Cancel
	}

	public enum enumErrorCode
	{
		Unknown,
		InvalidParameter,
		EncoderMissing,
		EncoderFailed,
		DiskFull
	}

	/// <summary>
	/// Sound sources to record; stored by name in the settings.
	/// </summary>
	public enum enumAudioInput
	{
		None = 0,
		NONE = 0,
		NoAudio = 0,
		HostAudio = 1,
		System = 1,
		SYSTEM_ONLY = 1,
		sys = 1,
		Microphone = 2,
		MICROPHONE_ONLY = 2,
		mic = 2,
		HostAudio_And_Microphone = 3,
		Both = 3,
		BOTH = 3
	}

	public enum enumAudioQuality
	{
		High,
		Standard,
		Low
	}

	public enum enumAudioDeviceType
	{
		SystemSound = 0,
		System = 0,
		Microphone = 1
	}

	public enum enumAudioFeedback
	{
		None,
		Bar,
		Box,
		ByColumn,
		Spectrum
	}
}
