/*
 * Webcam recording sets the WebCam record type and, once the inherited option refresh and status
 * check pass, starts recording directly with no form or countdown.
 */
using GarbeNor.Record;

namespace Zenvitor.ScreenRecorder
{
    class WebcamRecord : AbstractRecord
    {
        public WebcamRecord()
            : base()
        {
            RecOptions.RecordType = enumRecType.WebCam;
        }


        public override bool DoRecording()
        {
            UpdateSelfRecOptions();

            if (!CheckStatusBeforeDoRecording())
            {
                return false;
            }

            return StartRecording();
        }
    }
}
