/*
 * Declares a store of Field objects looked up by FieldType, with add, remove, list, typed lookup,
 * set-by-type and a FieldChanged event for listeners.
 */
using System.Collections.Generic;

namespace Zenvitor.ScreenRecorder.Drawing
{
	public interface IFieldHolder
	{
		event FieldChangedEventHandler FieldChanged;

		void AddField(Field field);

		void RemoveField(Field field);

		List<Field> GetFields();

		Field GetField(FieldType fieldType);

		bool HasField(FieldType fieldType);

		void SetFieldValue(FieldType fieldType, object value);
	}
}
