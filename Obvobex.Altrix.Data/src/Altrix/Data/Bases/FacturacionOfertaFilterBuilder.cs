using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// This class is used to filter the 'FacturacionOferta'
	/// table directly using a type-safe filter.
	///</summary>
	///<remarks>
	/// Filter is used as "Column Operator Value".
	/// <br>You cannot concatenate FilterParameter objects.</br>
	///</remarks>
	///<example>"FirstName Equal John"</example>
	/// These are equivalent to the SQL WHERE clause.
	///	
	[CLSCompliant(true)]
	public class FacturacionOfertaFilterBuilder : SqlFilterBuilder<FacturacionOfertaColumn>
	{
		
		#region Contructors
		/// <summary>
		/// Constructs a new <see cref='FacturacionOfertaFilterBuilder'/> instance.
		/// </summary>
		public FacturacionOfertaFilterBuilder() : base() {}
		/// <summary>
		/// Constructs a new <see cref='FacturacionOfertaFilterBuilder'/> instance
		/// that allows you to specify that string comparisons should be case insensitive.
		/// </summary>
		public FacturacionOfertaFilterBuilder(bool ignoreCase) : base(ignoreCase) {}
		/// <summary>
		/// Constructs a new <see cref='FacturacionOfertaFilterBuilder'/> instance
		/// that allows you to specify that string comparisons should be case insensitive,
		/// and whether a NULL is handled as an AND or OR operator.
		/// </summary>
		public FacturacionOfertaFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) {}
		#endregion
	}
}
