/*
 * Picks the resource table once, in the static constructor: the large table when
 * DpiProcessor.Scaled is set and the normal one otherwise.
 */
namespace Zenvitor.ScreenRecorder
{
    class ResMgr
    {
        private static IResourceTable table;
        public static IResourceTable Table { get { return table; } }
        static ResMgr()
        {
            if (DpiProcessor.Scaled)
            {
                table = new SuiteLargeResourceTable();
            }
            else
            {
                table = new SuiteNormalResourceTable();
            }
        }
    }
}
