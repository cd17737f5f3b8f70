/*
 * Mutable event arguments that pair a string key with a typed value. Both can be set after
 * construction, so the parameterless constructor leaves Key null and Data at its default.
 */
using System;

namespace Obvobex.Altrix.Core.Utility
{
    public class KeyDataEventArgs<T> : EventArgs
    {
        public KeyDataEventArgs()
        {
        }

        public KeyDataEventArgs(string key, T data)
        {
            this.Data = data;
            this.Key = key;
        }

        private string key;

        public string Key
        {
            get { return key; }
            set { key = value; }
        }

        private T data;

        public T Data
        {
            get { return data; }
            set { data = value; }
        }

    }
}
