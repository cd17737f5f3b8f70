using System;
using System.Data.SqlClient;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	/// <summary>
	/// This class is used to filter the results from a table directly within the SQL query
	/// 
	/// Greater than, Less than, Contains, Begins With, Ends With, Not Contains, Not Begins With, 
	/// Not Ends With, Like
	/// </summary>
	[CLSCompliant(true)]	
	public class MedicadosFilterBuilder : SqlFilterBuilder<MedicadosColumn>
	{
		/// <summary>
		/// Initializes a new instance of the MedicadosFilterBuilder class with case-sensitive queries using an AND clause.
		/// </summary>
		public MedicadosFilterBuilder() : base() {}

		/// <summary>
		/// Initializes a new instance of the MedicadosFilterBuilder class 
		/// with an AND clause, and the option for case sensitivity.
		/// </summary>
		/// <param name="ignoreCase">Indicates whether the query is case sensitive or not.</param>
		public MedicadosFilterBuilder(bool ignoreCase) : base(ignoreCase) {}

		/// <summary>
		/// Initializes a new instance of the MedicadosFilterBuilder class 
		/// with the option for case sensitivity and for an AND or an OR clause.
		/// </summary>
		/// <param name="ignoreCase">Indicates whether the query is case sensitive or not.</param>
		/// <param name="useAnd">Indicates whether to use an AND or an OR clause in the sql statement.</param>
		public MedicadosFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) {}

	} // end class
} // end namespace
