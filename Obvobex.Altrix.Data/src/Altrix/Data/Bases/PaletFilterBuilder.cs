using System;
using System.Data.SqlClient;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	/// <summary>
	/// Represents a strongly typed way to create and format SQL WHERE clause 
	/// predicates to filter data for the PaletProviderBase class.
	/// </summary>
	[CLSCompliant(true)]
	public class PaletFilterBuilder : SqlFilterBuilder<PaletColumn>
	{

		#region Constructors
	
		///<summary>
		/// Initializes an empty instance of this class.
		///</summary>
		/// <returns>An empty SQL filter clause that does not do any filtering.</returns>
		public PaletFilterBuilder() : base() {}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="PaletFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
		public PaletFilterBuilder(bool ignoreCase) : base(ignoreCase) {}

		/// <summary>
		/// Initializes a new instance of the <see cref="PaletFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
		/// <param name="useAnd">if set to <c>true</c> [use and].</param>
		public PaletFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) {}
		
		#endregion
	}
}
