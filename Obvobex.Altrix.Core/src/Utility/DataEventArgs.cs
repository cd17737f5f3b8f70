/*
 * Event arguments that carry one value, which must not be null; the constructor enforces this, so
 * Data and ToString can rely on it.
 */
using System;

namespace Obvobex.Altrix.Core.Utility
{
    public class DataEventArgs<TData> : System.EventArgs
    {
        private TData data;

        public DataEventArgs(TData data)
        {
            if(data == null) throw new ArgumentNullException("data");
            this.data = data;
        }

        public TData Data
        {
            get { return this.data; }
        }

        public override string ToString()
        {
            return this.data.ToString();
        }
    }
}
