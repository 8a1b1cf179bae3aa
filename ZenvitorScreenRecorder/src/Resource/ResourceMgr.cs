namespace Zenvitor.ScreenRecorder.Resource
{
    /// <summary>
    /// The Forms/ files' name for the theme table: the same table as ResMgr.Table.
    /// </summary>
    internal static class ResourceMgr
    {
        public static IResourceTable ResourceTable { get { return ResMgr.Table; } }
    }
}
