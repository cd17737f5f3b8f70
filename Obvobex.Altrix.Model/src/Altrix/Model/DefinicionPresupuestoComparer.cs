using System;
using System.Collections.Generic;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Class for Comparing two given DefinicionPresupuesto instances.
	/// </summary>
	public class DefinicionPresupuestoComparer : IComparer<DefinicionPresupuesto>
	{

		/// <summary>
		/// constructor without any columns set
		/// </summary>
		public DefinicionPresupuestoComparer() 
		{
			whichComparison = (DefinicionPresupuestoColumn)Enum.GetValues(typeof(DefinicionPresupuestoColumn)).GetValue(0);
		}
		/// <summary>
		/// With the parameterless constructor this stays at the enum's first (lowest) defined member until WhichComparison
		/// is set.
		/// </summary>
		private DefinicionPresupuestoColumn whichComparison;

		/// <summary>
		/// onstructor with default Comparison value
		/// </summary>
		/// <param name="column">The column.</param>
		public DefinicionPresupuestoComparer(DefinicionPresupuestoColumn column) 
    {
			whichComparison = column;
		}
    /// <summary>
    /// Tests equality in Sort and RemoveDuplicates operations.
    /// </summary>
    /// <param name="a">The first object to compare.</param>
    /// <param name="b">The second object to compare.</param>
    /// <returns></returns>
    public bool Equals(DefinicionPresupuesto a, DefinicionPresupuesto b)
    {
      // Two entities count as equal when the selected column compares equal, even if other columns
      // differ.
      return (this.Compare(a, b) == 0);
    }
    /// <summary>
    /// Gets the hash code.
    /// </summary>
    /// <param name="entity">The entity.</param>
    /// <returns></returns>
    public int GetHashCode(DefinicionPresupuesto entity)
    {
      // The hash comes from the entity itself, not the compared column, so column-equal entities
      // can hash differently.
      return entity.GetHashCode();
    }
    /// <summary>
    /// Compares the specified a.
    /// </summary>
    /// <param name="a">A.</param>
    /// <param name="b">The b.</param>
    /// <returns></returns>
    public int Compare(DefinicionPresupuesto a, DefinicionPresupuesto b)
    {

	    // A new EntityPropertyComparer is built on every call, so a change to WhichComparison
	    // takes effect on the next comparison.
	    EntityPropertyComparer EPC = 
        new EntityPropertyComparer(whichComparison.ToString ());

      return EPC.Compare(a, b);
    }
    /// <summary>
    /// Gets or sets the which comparison.
    /// </summary>
    /// <value>The which comparison.</value>
    public DefinicionPresupuestoColumn WhichComparison 
    {
	    get { return whichComparison; }
	    set { whichComparison = value; }
    }
	}
}
