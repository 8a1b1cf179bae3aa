/*
 * Declares the handler signature used by IFieldHolder's FieldChanged event.
 */
namespace Zenvitor.ScreenRecorder.Drawing
{
	public delegate void FieldChangedEventHandler(object sender, FieldChangedEventArgs e);
}
