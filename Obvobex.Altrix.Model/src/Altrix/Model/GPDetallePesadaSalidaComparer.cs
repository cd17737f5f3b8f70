using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SqlClient;
using System.Xml.Serialization;

namespace Obvobex.Altrix.Model
{	
	/// <summary>
	/// Comparer class used to sort a GPDetallePesadaSalidaCollection.
	/// </summary>
	public class GPDetallePesadaSalidaComparer : IComparer<GPDetallePesadaSalida> 
	{
		/// <summary>
		/// The GPDetallePesadaSalidaColumn to compare.
		/// </summary>
		private GPDetallePesadaSalidaColumn whichComparison;

		#region Constructors
		/// <summary>
		/// Instantiates a new instance of the GPDetallePesadaSalidaComparer class.
		/// </summary>
		public GPDetallePesadaSalidaComparer()
		{
			this.whichComparison = (GPDetallePesadaSalidaColumn)Enum.GetValues(typeof(GPDetallePesadaSalidaColumn)).GetValue(0);
		}
		
		/// <summary>
		/// Instantiates a new instance of the GPDetallePesadaSalidaComparer class.
		/// </summary>
		public GPDetallePesadaSalidaComparer(GPDetallePesadaSalidaColumn column)
		{
			// Without this constructor the column stays at the enum's first (lowest) defined member.
			this.whichComparison = column;
		}
		#endregion
		
		#region IComparer<GPDetallePesadaSalida> Members
		/// <summary>
		/// Determines if the properties are equal.
		/// </summary>
		/// <param name="a">Object A</param>
		/// <param name="b">Object B</param>
		/// <returns>true if the properties are equal, false otherwise.</returns>
		public bool Equals(GPDetallePesadaSalida a, GPDetallePesadaSalida b)
		{
			// Equality here means equal on the chosen column only, not that the two entities are
			// the same record.
			return (this.Compare(a, b) == 0);
		}
		
		/// <summary>
		/// Computes the hash code of a GPDetallePesadaSalida entity.
		/// </summary>
		/// <param name="entity">The GPDetallePesadaSalida entity.</param>
		/// <returns>The computed hash code.</returns>
		public int GetHashCode(GPDetallePesadaSalida entity)
		{
			// The hash comes from the entity itself and ignores WhichComparison, so it does not
			// follow this comparer's column-based Equals.
			return entity.GetHashCode();
		}
		
		/// <summary>
		/// Compares two GPDetallePesadaSalida objects.
		/// </summary>
		/// <param name="a">Object A</param>
		/// <param name="b">Object B</param>
		/// <returns>-1 if A is less than B, 0 if A = B, and 1 if A is greater than B.</returns>
		public int Compare(GPDetallePesadaSalida a, GPDetallePesadaSalida b)
		{ 
			// A new comparer is built on every call, keyed by the column's enum name, so that name
			// must match a property name on the entity.
			EntityPropertyComparer epc = new EntityPropertyComparer(this.whichComparison.ToString());
			return epc.Compare(a, b);
		}
		
		/// <summary>
		/// Represents the method that determines the comparison property.
		/// </summary>
		public GPDetallePesadaSalidaColumn WhichComparison
		{
			get { return this.whichComparison; }
			set { this.whichComparison = value; }
		}
		#endregion
	}
}
