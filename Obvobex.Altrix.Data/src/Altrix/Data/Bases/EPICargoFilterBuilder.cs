using System;
using System.Data.SqlClient;
using System.Diagnostics.CodeAnalysis;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// This class is used to dynamically create SQL Server WHERE clauses based on the
	/// <see cref="SqlFilterBuilder{T}.Filters"/> collection.
	/// Use this Class with the stored procedure 'EPICargo_Find_Dynamic'.
	///</summary>
	[System.CLSCompliant(true)]
	public class EPICargoFilterBuilder : SqlFilterBuilder<EPICargoColumn>
	{
		#region Constructors

		///<summary>
		/// Initializes a new instance of the <c>EPICargoFilterBuilder</c> class.
		///</summary>
		public EPICargoFilterBuilder() : base() { }

		///<summary>
		/// Initializes a new instance of the <c>EPICargoFilterBuilder</c> class.
		///</summary>
		///<param name="ignoreCase">if set to <c>true</c> the generated sql filter is case insensitive.</param>
		public EPICargoFilterBuilder(bool ignoreCase) : base(ignoreCase) { }

		///<summary>
		/// Initializes a new instance of the <c>EPICargoFilterBuilder</c> class.
		///</summary>
		/// <param name="ignoreCase">if set to <c>true</c> the generated sql filter is case insensitive.</param>
		/// <param name="useAnd">if set to <c>true</c> the 'AND' operator is used to combine filters otherwise the 'OR' is used.</param>
		public EPICargoFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }

		#endregion
	}
	
	///<summary>
	/// This class is used to dynamically create ParameterizedSql WHERE clauses based on the
	/// <see cref="SqlFilterBuilder{T}.Filters"/> collection.
	/// Use this Class with the stored procedure 'EPICargo_Find_Dynamic'.
	///</summary>
	[System.CLSCompliant(true)]
	public class EPICargoParameterBuilder : ParameterizedSqlFilterBuilder<EPICargoColumn>
	{
		#region Constructors

		///<summary>
		/// Initializes a new instance of the <c>EPICargoParameterBuilder</c> class.
		///</summary>
		public EPICargoParameterBuilder() : base() { }

		///<summary>
		/// Initializes a new instance of the <c>EPICargoParameterBuilder</c> class.
		///</summary>
		///<param name="ignoreCase">if set to <c>true</c> the generated sql filter is case insensitive.</param>
		public EPICargoParameterBuilder(bool ignoreCase) : base(ignoreCase) { }

		///<summary>
		/// Initializes a new instance of the <c>EPICargoParameterBuilder</c> class.
		///</summary>
		/// <param name="ignoreCase">if set to <c>true</c> the generated sql filter is case insensitive.</param>
		/// <param name="useAnd">if set to <c>true</c> the 'AND' operator is used to combine filters otherwise the 'OR' is used.</param>
		public EPICargoParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }

		#endregion
	}
}
