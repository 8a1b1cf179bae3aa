namespace Zenvitor.ScreenRecorder
{
	/// <summary>
	/// It is not a standard parameter list construstore.
	/// </summary>
	public struct CaptureArguments
	{
		/// <summary>
		/// Is current capture mode including cursor or not.
		/// </summary>
		public bool IncludeCursor { get; set; }

		/// <summary>
		/// Is current mode support to edit the captured image.
		/// </summary>
		public bool EnableEdit { get; set; }

		/// <summary>
		/// Which shape is product by capturing.
		/// </summary>
		public SpecialCaptureShape Shape { get; set; }
	}
}
