using System;
using System.Data.SqlClient;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{	
	/// <summary>
	/// Represents a strongly typed way to create and format SQL WHERE clause 
	/// predicates to filter data for the PaletProviderBase class.
	/// </summary>
	[CLSCompliant(true)]
	public class PaletParameterBuilder : ParameterizedSqlFilterBuilder<PaletColumn>
	{
		#region Constructors
		/// <summary>
		/// Initializes an empty instance of this class.
		/// </summary>
		///<returns>An empty SQL filter clause that does not do any filtering.</returns>
		public PaletParameterBuilder() : base() {}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="PaletParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
		public PaletParameterBuilder(bool ignoreCase) : base(ignoreCase) {}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="PaletParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
		/// <param name="useAnd">if set to <c>true</c> [use and].</param>
		public PaletParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) {}
		#endregion
	}
}
