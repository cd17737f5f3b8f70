using System;
using System.Data.SqlClient;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// This class is used to filter LineasAlbaranes related records using a SQL based WHERE clause.
	///</summary>
	[System.CLSCompliant(true)]
	public class LineasAlbaranesFilterBuilder : SqlFilterBuilder<LineasAlbaranesColumn>
	{
		#region Constructors

		///<summary>
		/// Creates a new instance of the LineasAlbaranesFilterBuilder class.
		///</summary>
		public LineasAlbaranesFilterBuilder() : base() { }

		///<summary>
		/// Creates a new instance of the LineasAlbaranesFilterBuilder class.
		///</summary>
		///<param name="ignoreCase">
		/// true to ignore case; otherwise false.
		/// The default is false.
		///</param>
		public LineasAlbaranesFilterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		/// Creates a new instance of the LineasAlbaranesFilterBuilder class.
		/// </summary>
		/// <param name="useAnd">
		/// true when joining the WHERE clause expressions with the AND operator;
		/// otherwise false, join the WHERE clause expressions with the OR operator.
		/// The default is false.
		/// </param>
		public LineasAlbaranesFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }

		#endregion Constructors
	}
	
	///<summary>
	/// This class is used to filter LineasAlbaranes related records using a SQL Server WHERE clause with named parameters.
	///</summary>
	[System.CLSCompliant(true)]
	public class LineasAlbaranesParameterBuilder : ParameterizedSqlFilterBuilder<LineasAlbaranesColumn>
	{
		#region Constructors

		///<summary>
		/// Creates a new instance of the LineasAlbaranesParameterBuilder class.
		///</summary>
		public LineasAlbaranesParameterBuilder() : base() { }

		///<summary>
		/// Creates a new instance of the LineasAlbaranesParameterBuilder class.
		///</summary>
		///<param name="ignoreCase">
		/// true to ignore case; otherwise false.
		/// The default is false.
		///</param>
		public LineasAlbaranesParameterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		/// Creates a new instance of the LineasAlbaranesParameterBuilder class.
		/// </summary>
		/// <param name="useAnd">
		/// true when joining the WHERE clause expressions with the AND operator;
		/// otherwise false, join the WHERE clause expressions with the OR operator.
		/// The default is false.
		/// </param>
		public LineasAlbaranesParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }

		#endregion Constructors
	}
} // end namespace
