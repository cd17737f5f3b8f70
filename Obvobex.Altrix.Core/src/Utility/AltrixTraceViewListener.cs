/*
 * Trace listener that forwards every written message to the subscribers of the static LogEvent, so
 * all instances share one set of handlers.
 */
using System;
using System.Diagnostics;

namespace Obvobex.Altrix.Core.Utility
{
    public sealed class AltrixTraceViewListener : System.Diagnostics.TraceListener
    {
        public override void Write(string message)
        {
            // A null message is passed to DataEventArgs, whose constructor rejects null.
            if (LogEvent != null)
                LogEvent(this, new DataEventArgs<string>(message));
        }

        public override void WriteLine(string message)
        {
            if (LogEvent != null)
                LogEvent(this, new DataEventArgs<string>(message + Environment.NewLine));
        }

        public static event EventHandler<DataEventArgs<string>> LogEvent;
    }
}
