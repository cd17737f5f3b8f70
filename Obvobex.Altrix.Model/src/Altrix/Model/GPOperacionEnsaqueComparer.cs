using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This class is used by the GPOperacionEnsaqueCollection.Sort
	///		method to sort a GPOperacionEnsaqueCollection
	/// </summary>
	public class GPOperacionEnsaqueComparer : IComparer<GPOperacionEnsaque>
	{
	
		/// <summary>
		/// With the parameterless constructor this keeps the enum's first (lowest) defined member until
		/// WhichComparison is set.
		/// </summary>
		private GPOperacionEnsaqueColumn whichComparison;
        
		public GPOperacionEnsaqueComparer()
		{
			this.whichComparison = (GPOperacionEnsaqueColumn)System.Enum.GetValues(typeof(GPOperacionEnsaqueColumn)).GetValue(0);
		}
		public GPOperacionEnsaqueComparer(GPOperacionEnsaqueColumn column) 
		{
			this.whichComparison = column;
		}

		public bool Equals(GPOperacionEnsaque a, GPOperacionEnsaque b)
		{
			return (Compare(a, b) == 0);
		}

		public int GetHashCode(GPOperacionEnsaque entity)
		{
			return entity.GetHashCode();
		}

		public int Compare(GPOperacionEnsaque a, GPOperacionEnsaque b)
		{
			// The column is resolved by its enum name, so each member name must match a property
			// name on the entity.
			EntityPropertyComparer epc = new EntityPropertyComparer(whichComparison.ToString());
			return epc.Compare(a, b);
		}

		public GPOperacionEnsaqueColumn WhichComparison {
			get {
				return whichComparison;
			}
			set {
				whichComparison = value;
			}
		}
	}
}
