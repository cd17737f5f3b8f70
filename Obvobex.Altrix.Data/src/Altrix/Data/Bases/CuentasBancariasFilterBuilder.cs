using System;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// Typed to CuentasBancariasColumn so filters can only name columns of the bank account
	/// records; every constructor only forwards to the base builder, which keeps the case and
	/// AND/OR settings.
	/// </summary>
	[CLSCompliant(true)]
	public class CuentasBancariasFilterBuilder : SqlFilterBuilder<CuentasBancariasColumn>
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="CuentasBancariasFilterBuilder"/> class.
		/// </summary>
		public CuentasBancariasFilterBuilder() : base() { }


		/// <summary>
		/// ignorecase == true (insensitive search); 
		/// ignorecase == false	(sensitive search)
		/// </summary>
		/// <param name="ignoreCase"></param>
		public CuentasBancariasFilterBuilder(bool ignoreCase) : base(ignoreCase){ }
		

		/// <summary>
		/// ignoreCase == true (Insensitive search)
		/// ignoreCase == false (sensitive search)
		/// useAnd == true 'AND' clause
		/// useAnd == false 'OR' clause
		/// </summary>
		/// <param name="ignoreCase"></param>
		/// <param name="useAnd"></param>
		public CuentasBancariasFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd){ }
		#endregion
	}
}
