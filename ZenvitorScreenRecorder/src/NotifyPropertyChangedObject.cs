/*
 * Gives subclasses helpers to raise PropertyChanged. The event starts with an empty delegate, so
 * raising it never needs a null check.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Zenvitor.ScreenRecorder
{
    public abstract class NotifyPropertyChangedObject
    {
        public event PropertyChangedEventHandler PropertyChanged = delegate { };

        protected void RaisePropertyChanged(string propertyName) 
        {
            PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        protected void SetValue<T>(ref T field, T value, string propertyName) 
        {
            // Assigns and raises the event only when the default equality comparer sees a change,
            // so setting the same value twice notifies once.
            if (!EqualityComparer<T>.Default.Equals(field, value)) 
            {
                field = value;
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
