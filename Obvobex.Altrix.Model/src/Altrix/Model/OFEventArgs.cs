/*
 * Carries event data naming one OFColumn and, optionally, a value. Both are fixed at construction
 * and exposed read-only, and Value stays null with the one-argument constructor.
 */
using System;

namespace Obvobex.Altrix.Model
{
  public class OFEventArgs : EventArgs
  {
    private OFColumn column;
    private object value;
    public OFEventArgs(OFColumn column)
    {
      this.column = column;
    }

    public OFEventArgs(OFColumn column, object value)
    {
      this.column = column;
      this.value = value;
    }

    public OFColumn Column
    {
      get
      {
        return column;
      }
    }
    public object Value
    {
      get
      {
        return value;
      }
    }
  }
}
