/*
 * Orders LineaPlantillaAnalitica entities by one chosen column. Each comparison builds an
 * EntityPropertyComparer from the column's enum name. Equals treats a zero comparison as equal.
 */
using System.Collections.Generic;
namespace Obvobex.Altrix.Model
{
  public class LineaPlantillaAnaliticaComparer : IComparer<LineaPlantillaAnalitica>
  {
    private LineaPlantillaAnaliticaColumn whichComparison;

    /// <summary>
    /// With no column given, WhichComparison holds the enum's first (lowest) defined member.
    /// </summary>
    public LineaPlantillaAnaliticaComparer()
    {
      whichComparison = (LineaPlantillaAnaliticaColumn)System.Enum.GetValues(typeof(LineaPlantillaAnaliticaColumn)).GetValue(0);
    }
    public LineaPlantillaAnaliticaComparer(LineaPlantillaAnaliticaColumn column)
    {
      whichComparison = column;
    }

    public bool Equals(LineaPlantillaAnalitica a, LineaPlantillaAnalitica b)
    {
      return this.Compare(a, b) == 0;
    }

    public int GetHashCode(LineaPlantillaAnalitica entity)
    {
      // A null entity throws NullReferenceException here.
      return entity.GetHashCode();
    }

    public int Compare(LineaPlantillaAnalitica a, LineaPlantillaAnalitica b)
    {
      // The enum member's name is used as the property name to compare. A new comparer is built on
      // each call, so a change to WhichComparison applies from the next comparison.
      EntityPropertyComparer epc = new EntityPropertyComparer(whichComparison.ToString());
      return epc.Compare(a, b);
    }

    public LineaPlantillaAnaliticaColumn WhichComparison
    {
      get { return whichComparison; }
      set { whichComparison = value; }
    }
  }
}
