#region Using Directives
using System;
using System.Data.Common;
using System.Data.SqlClient;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;
#endregion

namespace Obvobex.Altrix.Data.Bases
{
	#region GPBatchFilter
	/// <summary>
	/// Represents a set of methods that encapsulate the logical structure for filtering GPBatchProvider method results based on <see cref="GPBatchColumn"/> objects.
	/// </summary>
	/// <remarks>
	/// This class is intended to be consumed by the provider <see cref="T:GPBatchProviderBase"/> class.
	/// </remarks>
	[System.CLSCompliant(true)]
	public class GPBatchFilterBuilder : SqlFilterBuilder<GPBatchColumn>
	{
	#region Constructors

		/// <summary>	
		/// Initializes a new instance of the FilterBuilder class.
		/// </summary>
		public GPBatchFilterBuilder() : base() { }

		/// <summary>	
		/// Initializes a new instance of the FilterBuilder class.
		/// </summary>
		public GPBatchFilterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		/// Initializes a new instance of the <see cref="T:GPBatchFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> string value filters are case insensitive.</param>
		/// <param name="useAnd">if set to <c>false</c> [use and].</param>
		public GPBatchFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
			
	#endregion
		
	}
	#endregion
	
	#region GPBatchParameterBuilder
	/// <summary>
	/// Represents a set of methods that encapsulate the logical structure for parameterized filtering GPBatchProvider method results based on <see cref="GPBatchColumn"/> objects.
	/// </summary>
	/// <remarks>
	/// This class is intended to be consumed by the provider <see cref="T:GPBatchProviderBase"/> class.
	/// </remarks>
	[System.CLSCompliant(true)]
	public class GPBatchParameterBuilder : ParameterizedSqlFilterBuilder<GPBatchColumn>
	{
	#region Constructors

		/// <summary>	
		/// Initializes a new instance of the ParameterizedFilterBuilder class.
		/// </summary>
		public GPBatchParameterBuilder() : base() { }

		/// <summary>	
		/// Initializes a new instance of the ParameterizedFilterBuilder class.
		/// </summary>
		public GPBatchParameterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		/// Initializes a new instance of the <see cref="T:GPBatchParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> string value filters are case insensitive.</param>
		/// <param name="useAnd">if set to <c>false</c> [use and].</param>
		public GPBatchParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }

		#endregion
		
	}
	#endregion

} // end namespace
