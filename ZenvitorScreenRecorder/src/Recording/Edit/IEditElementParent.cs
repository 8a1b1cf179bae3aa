/*
 * Declares the host that edit elements work against: an element lock, add and remove calls that
 * each take a canUndo flag, undo and redo state, edit and control regions, and mapping points to
 * screen coordinates.
 */
using System;
using System.Drawing;

namespace Zenvitor.ScreenRecorder.Recording.Edit
{
	public interface IEditElementParent
	{
		event EventHandler EditModeChanged;

		bool ElementLock { get; }

		bool CanUndo { get; }

		bool CanRedo { get; }

		Rectangle EditRegion { get; }

		Rectangle ControlRegion { get; }

		void UpdateShow();

		void SetElementLock(EditElement lockingElement);

		void CancelElementLock();

		void AddElement(EditElement element, bool canUndo);

		void RemoveElement(EditElement element, bool canUndo);

		void RemoveAllElements(bool canUndo);

		void MakeUndoable(IEditMemto memto);

		void ClearUndoRedoState();

		Point PointToScreen(Point pt);
	}
}
