using System;


using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{	
	/// <summary>
	///	This class is used to create a SQL string to be used 
	///	as the filter for a query. It is strongly typed 
	///	based on the columns of the Almacen entity.
	///	</summary>
	[System.CLSCompliant(true)]
	public class AlmacenFilterBuilder : SqlFilterBuilder<AlmacenColumn>
	{
		#region Constructors
		/// <summary>
		/// Default constructor.
		/// </summary>
		public AlmacenFilterBuilder() : base() { }
		
			
		/// <summary>
		/// Constructor which takes ignoreCase as a parameter
		/// </summary>
		/// <param name="ignoreCase">whether to honor case sensitivity or not</param>
		public AlmacenFilterBuilder(bool ignoreCase) : base(ignoreCase) { }
		
		/// <summary>
		/// Constructor which takes ignoreCase and useAnd as parameters
		/// </summary>
		/// <param name="ignoreCase">whether to honor case sensitivity or not</param>
		/// <param name="useAnd">whether to use AND in JOINS or not</param>
		public AlmacenFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	}
}
