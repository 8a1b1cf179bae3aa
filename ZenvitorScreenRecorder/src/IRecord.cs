/*
 * Declares an internal recorder: Rec.Option settings, format and device strings, toolbar and
 * interface flags, and DoRecording, which returns its result as a bool.
 */
using GarbeNor.Record;

namespace Zenvitor.ScreenRecorder
{
	internal interface IRecord
	{
		Rec.Option RecOptions { get; }

		string FileFormat { get; set; }

		string ScreenDevice { get; set; }

		bool HasToolbar { get; set; }

		bool ToolbarVisible { get; }

		bool IntersectInterface { get; }

		bool NeedShowHotkeyReminder { get; }

		bool RunInBackground { get; set; }

		bool ResotoreInterface { get; set; }

		bool DoRecording();

		void ShowToolbar(bool show);

		void HideMovingGripper();
	}
}
