/*
 * Orders OF entities by one selectable OFColumn. Compare passes the column's enum member name to
 * an EntityPropertyComparer and returns its result. Equals treats a zero comparison as equality.
 */
using System.Collections.Generic;


namespace Obvobex.Altrix.Model
{
  public class OFComparer : IComparer<OF>
  {
    private OFColumn whichComparison;

    /// <summary>
    /// Leaves WhichComparison at the enum's first (lowest) defined member until it is set.
    /// </summary>
    public OFComparer()
    {
      whichComparison = (OFColumn)System.Enum.GetValues(typeof(OFColumn)).GetValue(0);
    }

    public OFComparer(OFColumn column)
    {
      whichComparison = column;
    }

    public bool Equals(OF a, OF b)
    {
      return Compare(a, b) == 0;
    }

    public int GetHashCode(OF entity)
    {
      return entity.GetHashCode();
    }

    public int Compare(OF a, OF b)
    {
      // A new comparer is built on every call, so a change to WhichComparison takes effect from
      // the next comparison.
      EntityPropertyComparer comparer = new EntityPropertyComparer(whichComparison.ToString());
      return comparer.Compare(a, b);

    }

    public OFColumn WhichComparison
    {
      set
      {
        whichComparison = value;
      }
      get
      {
        return whichComparison;
      }
    }
  }
}
