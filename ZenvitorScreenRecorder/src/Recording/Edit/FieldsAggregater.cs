/*
 * Base class that keeps named values in a dictionary. Derived classes declare entries with
 * AddField and update them with SetFieldValue, which then calls the OnFieldValueChanged hook.
 * Callers read values as objects or, inside derived classes, as typed values.
 */
using System.Collections.Generic;

namespace Zenvitor.ScreenRecorder.Recording.Edit
{
    public abstract class FieldsAggregater
    {
        private Dictionary<string, object> fields = new Dictionary<string, object>();

        public bool HasField(string fieldName)
        {
            return fields.ContainsKey(fieldName);
        }
        
        public object GetFieldValue(string fieldName)
        {
            // Returns null for an unknown name, the same as for a stored null; HasField tells the
            // two apart.
            return fields.ContainsKey(fieldName) ? fields[fieldName] : null;
        }

        /// <summary>
        /// Only names already added are updated and reported; an unknown name is ignored and no
        /// change is signalled.
        /// </summary>
        protected void SetFieldValue(string fieldName, object fieldValue)
        {
            if (fields.ContainsKey(fieldName))
            {
                fields[fieldName] = fieldValue;
                OnFieldValueChanged(fieldName);
            }
        }

        /// <summary>
        /// Unlike SetFieldValue, this adds or overwrites a field without calling
        /// OnFieldValueChanged.
        /// </summary>
        protected void AddField(string fieldName, object fieldValue)
        {
            if (fields.ContainsKey(fieldName))
            {
                fields[fieldName] = fieldValue;
            }
            else
            {
                fields.Add(fieldName, fieldValue);
            }
        }

        /// <summary>
        /// Returns false and leaves val unchanged when the name is missing or the cast throws. For
        /// example, an int stored under a name that is read as a string gives false.
        /// </summary>
        protected bool GetFieldValueAs<T>(string fieldName, ref T val)
        {
            try
            {
                if (fields.ContainsKey(fieldName))
                {
                    val = (T)fields[fieldName];
                    return true;
                }
            }
            catch
            {
            }

            return false; 
        }

        protected virtual void OnFieldValueChanged(string fieldName)
        {
        }
    }
}
