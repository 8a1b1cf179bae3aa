/*
 * Holds the options for one screen capture: the capture mode, a special shape that always starts
 * as SimpleRect, and the list of output targets. The parameterless constructor uses AllInOne with
 * ImageEditor.
 */
using System.Collections.Generic;

namespace Zenvitor.ScreenRecorder
{
    /// <summary>
    /// 截图参数集合
    /// </summary>
    public class CaptureParams
    {
        public CaptureMode Mode { get; set; }
        public SpecialCaptureShape SpecialShape { get; set; }
        public List<CaptureOutputType> OutputTypes { get;set; }

        public CaptureParams() : this(CaptureMode.AllInOne, CaptureOutputType.ImageEditor)
        {
        }

        public CaptureParams(CaptureMode captureMode, CaptureOutputType outputType) 
        {
            this.Mode = captureMode;
            this.SpecialShape = SpecialCaptureShape.SimpleRect;
            this.OutputTypes = new List<CaptureOutputType>();
            this.OutputTypes.Add(outputType);
        }

        public CaptureParams(CaptureMode captureMode, List<CaptureOutputType> outputTypes)
        {
            this.Mode = captureMode;
            this.SpecialShape = SpecialCaptureShape.SimpleRect;
            // The caller's list is stored by reference. A null list is accepted here but makes the
            // Contains call in MakeCapture throw.
            this.OutputTypes = outputTypes;
        }
    }
}
