using System;
using System.Data.SqlTypes;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases {
	#region PropuestaMejoraFilterBuilder
	/// <summary>
	/// Used to encapsulate key/operator/value groupings into a single unit.
	/// These objects may be grouped toegther in a collection and sent to
	/// the Find(FilterParameterCollection filters) Method.
	/// </summary>
	[System.CLSCompliant(true)]
	public class PropuestaMejoraFilterBuilder : SqlFilterBuilder<PropuestaMejoraColumn>
	{
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the PropuestaMejoraFilterBuilder class.
		/// </summary>
		public PropuestaMejoraFilterBuilder () : base() { }

		/// <summary>
		/// Initializes a new instance of the PropuestaMejoraFilterBuilder class.
		/// </summary>
		/// <param name="ignoreCase">Whether or not to ignore the case of the comparison
		/// on a per filter case (used for string filters only).</param>
		public PropuestaMejoraFilterBuilder (bool ignoreCase) : base(ignoreCase) {}

		/// <summary>
		/// Initializes a new instance of the PropuestaMejoraFilterBuilder class.
		/// </summary>
		/// <param name="ignoreCase">Whether or not to ignore the case of the comparison
		/// on a per filter case (used for string filters only).</param>
		/// <param name="useAnd">By default, the filters are joined by AND.  Passing false will join each subsequent filter by OR.</param> 
		public PropuestaMejoraFilterBuilder (bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) {}
		
		#endregion
	}
	#endregion

	#region PropuestaMejoraParameterBuilder
	/// <summary>
	/// Used to encapsulate key/operator/ParameterizedValue groupings 
    /// into a single unit.
	/// These objects may be grouped together in a collection and sent to
	/// the Find(ParameterizedFilterParameterCollection filters) Method.
	/// </summary>
    	
	[System.CLSCompliant(true)]
	public class PropuestaMejoraParameterBuilder : ParameterizedSqlFilterBuilder<PropuestaMejoraColumn>
	{
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the PropuestaMejoraParameterBuilder class.
		/// </summary>
		public PropuestaMejoraParameterBuilder () : base() { }

		/// <summary>
		/// Initializes a new instance of the PropuestaMejoraParameterBuilder class.
		/// </summary>
		/// <param name="ignoreCase">Whether or not to ignore the case of the comparison
		/// on a per filter case (used for string filters only).</param>
		public PropuestaMejoraParameterBuilder (bool ignoreCase) : base(ignoreCase) {}

		/// <summary>
		/// Initializes a new instance of the PropuestaMejoraParameterBuilder class.
		/// </summary>
		/// <param name="ignoreCase">Whether or not to ignore the case of the comparison
		/// on a per filter case (used for string filters only).</param>
		/// <param name="useAnd">By default, the filters are joined by AND.  
		/// Passing false will join each subsequent filter by OR.</param> 
		public PropuestaMejoraParameterBuilder (bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) {}
		
		#endregion
	}
	#endregion

} // end namespace
