/*
 * Carries the column an event concerns and, optionally, a value for it. The one-argument
 * constructor leaves Value null, and neither property can change after construction.
 */
using System;
namespace Obvobex.Altrix.Model
{
  public class LineaPlantillaAnaliticaEventArgs : EventArgs
  {
    private LineaPlantillaAnaliticaColumn column;
    private object value;

    public LineaPlantillaAnaliticaEventArgs(LineaPlantillaAnaliticaColumn column)
    {
      this.column = column;
    }

    public LineaPlantillaAnaliticaEventArgs(LineaPlantillaAnaliticaColumn column, object value)
    {
      this.column = column;
      this.value = value;
    }

    public LineaPlantillaAnaliticaColumn Column
    {
      get { return column; }
    }

    public object Value
    {
      get { return value; }
    }
  }
}
