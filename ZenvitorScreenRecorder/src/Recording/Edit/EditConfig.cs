/*
 * Holds editing settings for the whole process as static properties: line color, highlight color,
 * line width and font size. A setter raises ConfigChanged on a private singleton only when the new
 * value differs, passing the property name and the new value. Listeners subscribe through the
 * static register and unregister methods, which forward to that instance's event. The event
 * accessors change the handler list with a lock-free compare-and-swap loop.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace Zenvitor.ScreenRecorder.Recording.Edit
{
    /// <summary>
    /// Name matches the property that changed, for example "LineWidth". Value is that property's
    /// new value, boxed.
    /// </summary>
    public class EditConfigEventArgs : EventArgs
    {
        public string Name { get; private set; }
        public object Value { get; private set; }

        public EditConfigEventArgs(string name, object value)
        {
            this.Name = name;
            this.Value = value;
        }
    }

    public class EditConfig
    {
        /// <summary>
        /// This instance exists only to own the event, because the properties themselves are
        /// static.
        /// </summary>
        static EditConfig instance = new EditConfig();

        public delegate void EditConfigEventHandler(EditConfigEventArgs e);
        /// <summary>
        /// Starts as an empty handler so setters can invoke it with no null check, and external
        /// callers cannot remove it.
        /// </summary>
        private EditConfigEventHandler EditConfigEvent = (param0) => { };
        public event EditConfigEventHandler ConfigChanged
        {
            add
            {
                EditConfigEventHandler origHandler = EditConfigEvent;
                EditConfigEventHandler assumHandler;

                // The loop combines the new handler with a snapshot and installs the result only
                // if the field still equals that snapshot. Otherwise it retries with the returned
                // current value, so a subscription made at the same time is not lost.
                do
                {
                    assumHandler = origHandler;
                    var newHandler = (EditConfigEventHandler)Delegate.Combine(assumHandler, value);

                    origHandler = System.Threading.Interlocked.CompareExchange(ref EditConfigEvent,
                        newHandler, assumHandler);
                }
                while (origHandler != assumHandler);
            }

            remove
            {
                EditConfigEventHandler origHandler = EditConfigEvent;
                EditConfigEventHandler assumHandler;

                do
                {
                    assumHandler = origHandler;
                    var newHandler = (EditConfigEventHandler)Delegate.Remove(assumHandler, value);

                    origHandler = System.Threading.Interlocked.CompareExchange(ref EditConfigEvent,
                        newHandler, assumHandler);
                }
                while (origHandler != assumHandler);
            }
        }

        public static Color LineColor
        {
            set
            {
                // Assigning the current value raises nothing; setting LineWidth to 2 when it is
                // already 2 is silent.
                if (lineColor != value)
                {
                    lineColor = value;
                    // Handlers run synchronously on the thread that assigned the property.
                    instance.EditConfigEvent(new EditConfigEventArgs("LineColor", lineColor));
                }
            }
            get
            {
                return lineColor;
            }
        }

        public static Color HighlightColor
        {
            set
            {
                if (highlightColor != value)
                {
                    highlightColor = value;
                    instance.EditConfigEvent(new EditConfigEventArgs("HighlightColor", highlightColor));
                }
            }
            get
            {
                return highlightColor;
            }
        }

        public static int LineWidth
        {
            set
            {
                if (lineWidth != value)
                {
                    lineWidth = value;
                    instance.EditConfigEvent(new EditConfigEventArgs("LineWidth", lineWidth));
                }
            }
            get
            {
                return lineWidth;
            }
        }

        public static int FontSize
        {
            set
            {
                if (fontSize != value)
                {
                    fontSize = value;
                    instance.EditConfigEvent(new EditConfigEventArgs("FontSize", fontSize));
                }
            }
            get
            {
                return fontSize;
            }
        }

        /// <summary>
        /// These are the defaults until a setter changes them; no event fires for the initial
        /// values.
        /// </summary>
        private static Color lineColor = Color.Red;
        private static Color highlightColor = Color.Yellow;
        private static int lineWidth = 2;
        /// <summary>
        /// The font size is scaled once for screen DPI on the X axis during type initialization.
        /// </summary>
        private static int fontSize = DpiProcessor.GetScaledValue(16, ScaleXY.X);

        public static void RegisterPropertyChangedHanler(EditConfigEventHandler handler)
        {
            // A null handler is ignored rather than passed to the event.
            if (handler != null)
            {
                instance.ConfigChanged += handler;
            }
        }

        public static void UnregisterPropertyChangedHanler(EditConfigEventHandler handler)
        {
            if (handler != null)
            {
                instance.ConfigChanged -= handler;
            }
        }
    }
}
