using System;
using System.Data.SqlClient;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	#region ValorCampoFilterBuilder
	
	/// <summary>
	/// Used to create filters for the ValorCampo table.
	/// </summary>
	[CLSCompliant(true)]
	public class ValorCampoFilterBuilder : SqlFilterBuilder<ValorCampoColumn>
	{
		#region Constructors
		/// <summary>
		///  Initializes a new instance of the <see cref="ValorCampoFilterBuilder"/> class.
		/// </summary>		
		public ValorCampoFilterBuilder() : base() { }
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ValorCampoFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Ignores case of string columns.</param>
		public ValorCampoFilterBuilder(bool ignoreCase) : base(ignoreCase) { }
	
		/// <summary>
		/// Initializes a new instance of the <see cref="ValorCampoFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Ignores case of string columns.</param>
		public ValorCampoFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }

		#endregion Constructors

	}
	#endregion
} // end namespace
