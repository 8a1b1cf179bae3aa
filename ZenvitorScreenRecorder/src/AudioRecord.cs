/*
 * Records audio only. Recording is refused when the environment reports no audio input. When a
 * toolbar is enabled, a control form is created and the audio feedback is routed into its feedback
 * box. ToolbarVisible and ShowToolbar act on that form and do nothing once it has closed, because
 * closing clears the reference.
 */
using System.Windows.Forms;

using Zenvitor.CommUtilities;
using GarbeNor.Record;
using Zenvitor.ScreenRecorder;

namespace Zenvitor.ScreenRecorder
{
    class AudioRecord : AbstractRecord
    {
        private AudioRecControlForm ctrlForm;
        public AudioRecord()
        {
            RecOptions.RecordType = enumRecType.RecAudio;

            HasToolbar = true;
            ResotoreInterface = true;
        }

        public override bool ToolbarVisible
        {
            get
            {
                // Reports false when no control form exists, such as before recording or after the
                // form closed.
                return ctrlForm != null && ctrlForm.Visible;
            }
        }

        public override void ShowToolbar(bool show)
        {
            if (ctrlForm != null)
            {
                if (show)
                {
                    ctrlForm.Visible = true;
                    ctrlForm.BringToFront();
                }
                else
                {
                    ctrlForm.Visible = false;
                }
            }
        }

        public override bool DoRecording()
        {
            UpdateSelfRecOptions();

            if (!CheckStatusBeforeDoRecording())
            {
                return false;
            }

            if (RecordEnv.UsingAudioInput == enumAudioInput.None)
            {
                log.Error("None audio input for recording audio.");
                return false;
            }

            if (HasToolbar)
            {
                ctrlForm = new AudioRecControlForm();
                // Clearing the field on close keeps ToolbarVisible and ShowToolbar from touching a
                // disposed form.
                ctrlForm.FormClosed += (param0, param1) =>
                {
                    ctrlForm = null;
                };

                // Feedback settings are assigned before StartRecording so the recording draws its
                // audio feedback into the form's box.
                RecOptions.AudioFeedbackType = enumAudioFeedback.Box;
                RecOptions.AudioFeedbackDisplayBox = ctrlForm.AudioFeedbackControl;

                ctrlForm.Show();
            }

            if (!StartRecording())
            {
                return false;
            }

            return true;
        }
    }
}
