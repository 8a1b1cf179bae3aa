namespace Zenvitor.ScreenRecorder
{
    /// <summary>
    /// Stage of a capture overlay: choosing the region, then working on it.
    /// </summary>
    public enum CaptureState
    {
        CAPTURING,
        EDITING
    }
}
