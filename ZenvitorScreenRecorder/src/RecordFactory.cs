/*
 * Maps a record type to the matching AbstractRecord-based recorder. An unsupported type is logged
 * and gives null, so callers must check the result before calling DoRecording.
 */
using GarbeNor.Record;
using log4net;

namespace Zenvitor.ScreenRecorder
{
    static class RecordFactory
    {
        public static IRecord CreateRecord(enumRecType type)
        {
            IRecord record = null;
            switch (type)
            {
                case enumRecType.Region:
                    record = new RegionRecord();
                    break;

                case enumRecType.MouseCenter:
                    record = new AroundMouseRecord();
                    break;

                case enumRecType.FullScreen:
                    record = new FullScreenRecord();
                    break;

                case enumRecType.WebCam:
                    record = new WebcamRecord();
                    break;

                case enumRecType.Audio:
                    record = new AudioRecord();
                    break;

                default:
                    log.ErrorFormat("Not supported RecType {0}.", type.ToString());
                    break;
            }
            return record;
        }

        private static ILog log = LogManager.GetLogger(typeof(RecordFactory));
    }
}
