using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// This class is used to filter the 'FacturacionOferta'
	/// table or <see cref='DataSet'/> using a SQL Filter expression.
	///</summary>
	    
	[CLSCompliant(true)]
	public class FacturacionOfertaParameterBuilder : ParameterizedSqlFilterBuilder<FacturacionOfertaColumn>
	{
		
		#region Contructors
		/// <summary>
		/// Constructs a new <see cref='FacturacionOfertaParameterBuilder'/> instance.
		/// </summary>
		public FacturacionOfertaParameterBuilder() : base() {}
		/// <summary>
		/// Constructs a new <see cref='FacturacionOfertaParameterBuilder'/> instance
		/// that allows you to specify that string comparisons should be case insensitive.
		/// </summary>
		public FacturacionOfertaParameterBuilder(bool ignoreCase) : base(ignoreCase) {}
		/// <summary>
		/// Constructs a new <see cref='FacturacionOfertaParameterBuilder'/> instance
		/// that allows you to specify that string comparisons should be case insensitive,
		/// and whether a NULL is handled as an AND or OR operator.
		/// </summary>
		public FacturacionOfertaParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) {}
		#endregion
	}
}
