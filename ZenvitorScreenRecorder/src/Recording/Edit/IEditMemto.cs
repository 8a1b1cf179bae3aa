/*
 * Declares an undo contract: restoring a saved edit state yields another memento in return.
 */
namespace Zenvitor.ScreenRecorder.Recording.Edit
{
    public interface IEditMemto
    {
        /// <summary>
        /// 恢复到上一个状态，并生成这个状态的备忘录
        /// </summary>
        /// <returns>备忘录</returns>
        IEditMemto Restore();
    }
}
