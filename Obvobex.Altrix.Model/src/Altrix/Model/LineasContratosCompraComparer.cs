/*
 * Orders or matches LineasContratosCompra entities by one column chosen through a
 * LineasContratosCompraColumn value. Each Compare call builds an EntityPropertyComparer from the
 * column's enum member name and hands both entities to it. Equals reuses Compare, so two entities
 * count as equal when the chosen column compares as equal.
 */
using System.Collections.Generic;

namespace Obvobex.Altrix.Model
{
public class LineasContratosCompraComparer : IComparer<LineasContratosCompra>
{
    #region Private Fields
    private LineasContratosCompraColumn whichComparison;
    #endregion

    #region Contructors
    /// <summary>
    /// With no column given, the comparison uses the enum's first (lowest) defined member.
    /// </summary>
    public LineasContratosCompraComparer()
    {
        whichComparison = (LineasContratosCompraColumn)System.Enum.GetValues(typeof(LineasContratosCompraColumn)).GetValue(0);
    }
    
    public LineasContratosCompraComparer(LineasContratosCompraColumn column)
    {
        whichComparison = column;
    }
    #endregion
    
    #region IComparer<LineasContratosCompra>
    /// <summary>
    /// Returns true exactly when Compare returns 0 for the current column.
    /// </summary>
    public bool Equals(LineasContratosCompra a, LineasContratosCompra b)
    {
        return (this.Compare(a, b) == 0);
    }

    /// <summary>
    /// The entity must not be null, since its own GetHashCode is called.
    /// </summary>
    public int GetHashCode(LineasContratosCompra entity)
    {
        return entity.GetHashCode();
    }

    public int Compare(LineasContratosCompra a, LineasContratosCompra b)
    {
        // The comparer is rebuilt on every call, so a change to WhichComparison applies from the
        // next comparison on.
        EntityPropertyComparer comparer = new EntityPropertyComparer(whichComparison.ToString());
        return comparer.Compare(a, b);
    }
    #endregion
    
    #region Public Properties
    /// <summary>
    /// Setting this retargets later Compare and Equals calls.
    /// </summary>
    public LineasContratosCompraColumn WhichComparison
    {
        get { return whichComparison; }
        set { whichComparison = value; }
    }
    #endregion
}
}
