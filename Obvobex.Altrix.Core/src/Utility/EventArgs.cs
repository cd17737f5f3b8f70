/*
 * Immutable event arguments that carry one value; unlike DataEventArgs, null is accepted.
 */
using System;

namespace Obvobex.Altrix.Core.Utility
{
    public sealed class EventArgs<T>: EventArgs
    {
        private T _data;

        public EventArgs(T data)
        {
            _data = data;
        }

        public T Data
        {
            get { return _data; }
        }
    }
}
