/*
 * Packages the LineaTablaColumn an event concerns, with an optional value, as event data that is
 * set only through its constructors.
 */
namespace Obvobex.Altrix.Model
{
  using System;

  public class LineaTablaEventArgs : EventArgs
  {
    LineaTablaColumn column;
    object value;

    /// <summary>
    /// Value stays null here; the two-argument overload supplies one.
    /// </summary>
    public LineaTablaEventArgs(LineaTablaColumn column)
    {
      this.column = column;
    }

    public LineaTablaEventArgs(LineaTablaColumn column, object value)
    {
      this.column = column;
      this.value = value;
    }

    public LineaTablaColumn Column
    {
      get { return column; }
    }
    public object Value
    {
      get { return value; }
    }
  } // LineaTablaEventArgs

} // namespace Model
