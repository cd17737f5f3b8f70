using System;
using System.Data.SqlClient;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// The parameterized form of CuentasBancariasFilterBuilder over the same column set; it uses
	/// the same case and AND/OR flags, and every constructor only forwards them to
	/// ParameterizedSqlFilterBuilder.
	/// </summary>
	[CLSCompliant(true)]
	public class CuentasBancariasParameterBuilder : ParameterizedSqlFilterBuilder<CuentasBancariasColumn>
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="CuentasBancariasParameterBuilder"/> class.
		/// </summary>
		public CuentasBancariasParameterBuilder() : base() { }


		/// <summary>
		/// ignorecase == true (insensitive search); 
		/// ignorecase == false	(sensitive search)
		/// </summary>
		/// <param name="ignoreCase"></param>
		public CuentasBancariasParameterBuilder(bool ignoreCase) : base(ignoreCase){}
		
		
		/// <summary>
		/// ignoreCase == true (insensitive search)
		/// ignoreCase == false (sensitive search)
		/// useAnd == true 'AND' sentence
		/// useAnd == false 'OR' sentence
		/// </summary>
		/// <param name="ignoreCase"></param>
		/// <param name="useAnd"></param>
		public CuentasBancariasParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd){ }
		#endregion
	}
}
