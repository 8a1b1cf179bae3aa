/*
 * Event data with a settable Cancel flag, false until a handler sets it.
 */
using System;

namespace Zenvitor.ScreenRecorder
{
    class RecStartingEventArgs : EventArgs
    {
        public bool Cancel { get; set; }
        public RecStartingEventArgs() { }
    }
}
