using System;
using System.Xml.Serialization;
using System.Data.SqlClient;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// 	Sorting functions for GPTipoIncompatibilidad table
	/// </summary>
	public class GPTipoIncompatibilidadComparer : System.Collections.Generic.IComparer<Obvobex.Altrix.Model.GPTipoIncompatibilidad>
	{

		#region Instance members
		/// <summary>
		/// Defaults to the first value of the enum when the parameterless constructor is used.
		/// </summary>
		private GPTipoIncompatibilidadColumn whichComparison;
/// <summary>
/// Creates a new <see cref="GPTipoIncompatibilidadComparer"/> instance.
/// </summary>
public GPTipoIncompatibilidadComparer()
{
	this.whichComparison = (GPTipoIncompatibilidadColumn)Enum.GetValues(typeof(GPTipoIncompatibilidadColumn)).GetValue(0);
}
/// <summary>
/// Creates a new <see cref="GPTipoIncompatibilidadComparer"/> instance.
/// </summary>
public GPTipoIncompatibilidadComparer(GPTipoIncompatibilidadColumn column)
{
	this.whichComparison = column;
}

		#endregion
		
		#region Sorting Functions
		///<summary>
		///Determines whether the specified objects are equal.
		///</summary>
		///<returns>
		///true if the specified objects are equal; otherwise, false.
		///</returns>
		///<param name="a">The first object to compare.</param>
		///<param name="b">The second object to compare.</param>
		public bool Equals(GPTipoIncompatibilidad a, GPTipoIncompatibilidad b)
		{
			// Equal means equal in the chosen column only, not equal in every column.
			return Compare(a, b) == 0;
		}
		
		///<summary>
		///Serves as a hash function for a particular type. 
		///</summary>
		///<returns>
		///A hash code for the current <see cref="T:System.Object"></see>.
		///</returns>
		///<param name="entity"><see cref="GPTipoIncompatibilidad"/> object.</param>
		public int GetHashCode(GPTipoIncompatibilidad entity)
		{
			// Uses the entity's hash code over all columns, which can disagree with Equals,
			// because that compares only one column.
			return entity.GetHashCode();
		}

		///<summary>
		///Compares two instances and returns an indication of their relative values.
		///</summary>
		///<returns>
		///Negative one (-1) means a is less than b.  Zero (0) means the instances are equal.
		///One (1) means a is greater than b.
		///</returns>
		///<param name="a">An instance of <see cref="GPTipoIncompatibilidad"/> to compare with b.</param>
		///<param name="b">An instance of <see cref="GPTipoIncompatibilidad"/> to compare with a.</param>
		public int Compare(GPTipoIncompatibilidad a, GPTipoIncompatibilidad b)
		{
 			// The comparison looks up the property by the enum member's name, so each column name
 			// must match a property name.
 			EntityPropertyComparer epc = new EntityPropertyComparer(whichComparison.ToString());
 			return epc.Compare(a,b);
		}
		#endregion
		
		#region Properties
		/// <summary>
		/// The GPTipoIncompatibilidadColumn this instance compares instances of GPTipoIncompatibilidad with.
		/// </summary>
		public GPTipoIncompatibilidadColumn WhichComparison
		{
			get { return whichComparison; }
			set { whichComparison = value; }
		}
		#endregion

	} // end class 
} // end namespace
