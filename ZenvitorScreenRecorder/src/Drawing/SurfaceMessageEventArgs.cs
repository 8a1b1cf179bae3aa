using System;

namespace Zenvitor.ScreenRecorder.Drawing
{
	public enum SurfaceMessageType
	{
		RightClickInsideCanvas
	}

	/// <summary>
	/// A notice from the surface to the form hosting it.
	/// </summary>
	public class SurfaceMessageEventArgs : EventArgs
	{
		public SurfaceMessageType MessageType { get; private set; }
		public string Message { get; private set; }

		public SurfaceMessageEventArgs(SurfaceMessageType messageType, string message)
		{
			MessageType = messageType;
			Message = message;
		}
	}
}
