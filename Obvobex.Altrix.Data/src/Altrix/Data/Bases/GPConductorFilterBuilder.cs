using System;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using System.Data.SqlClient;

namespace Obvobex.Altrix.Data.Bases
{
	#region GPConductorFilterBuilder
	
	/// <summary>
	/// Represents a filter that can either be a configuration
	/// </summary>
	/// <remarks>
	/// This class enables the developer to have a type safe
	/// way of making filters.
	/// </remarks>
	[System.CLSCompliant(true)]
	public class GPConductorFilterBuilder : SqlFilterBuilder<GPConductorColumn>
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the GPConductorFilterBuilder class.
		/// </summary>
		public GPConductorFilterBuilder() : base() { }
		
		/// <summary>
		/// Initializes a new instance of the GPConductorFilterBuilder class
		/// with a value indicating whether to ignore the case when strings are compared.
		/// </summary>
		public GPConductorFilterBuilder(bool ignoreCase) : base(ignoreCase) { }
		
		/// <summary>
		/// Initializes a new instance of the GPConductorFilterBuilder class
		/// with a value indicating whether to ignore the case when strings are compared and whether to use AND when adding filter.
		/// </summary>
		public GPConductorFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	}
	
	#endregion
}
