using System;
using System.Data.SqlTypes;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases {
	#region MotivoCompraFilterBuilder
	/// <summary>
	/// Used to encapsulate key/operator/value groupings into a single unit.
	/// These objects may be grouped toegther in a collection and sent to
	/// the Find(FilterParameterCollection filters) Method.
	/// </summary>
	[System.CLSCompliant(true)]
	public class MotivoCompraFilterBuilder : SqlFilterBuilder<MotivoCompraColumn>
	{
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the MotivoCompraFilterBuilder class.
		/// </summary>
		public MotivoCompraFilterBuilder () : base() { }

		/// <summary>
		/// Initializes a new instance of the MotivoCompraFilterBuilder class.
		/// </summary>
		/// <param name="ignoreCase">Whether or not to ignore the case of the comparison
		/// on a per filter case (used for string filters only).</param>
		public MotivoCompraFilterBuilder (bool ignoreCase) : base(ignoreCase) {}

		/// <summary>
		/// Initializes a new instance of the MotivoCompraFilterBuilder class.
		/// </summary>
		/// <param name="ignoreCase">Whether or not to ignore the case of the comparison
		/// on a per filter case (used for string filters only).</param>
		/// <param name="useAnd">By default, the filters are joined by AND.  Passing false will join each subsequent filter by OR.</param> 
		public MotivoCompraFilterBuilder (bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) {}
		
		#endregion
	}
	#endregion

	#region MotivoCompraParameterBuilder
	/// <summary>
	/// Used to encapsulate key/operator/ParameterizedValue groupings 
    /// into a single unit.
	/// These objects may be grouped together in a collection and sent to
	/// the Find(ParameterizedFilterParameterCollection filters) Method.
	/// </summary>
    	
	[System.CLSCompliant(true)]
	public class MotivoCompraParameterBuilder : ParameterizedSqlFilterBuilder<MotivoCompraColumn>
	{
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the MotivoCompraParameterBuilder class.
		/// </summary>
		public MotivoCompraParameterBuilder () : base() { }

		/// <summary>
		/// Initializes a new instance of the MotivoCompraParameterBuilder class.
		/// </summary>
		/// <param name="ignoreCase">Whether or not to ignore the case of the comparison
		/// on a per filter case (used for string filters only).</param>
		public MotivoCompraParameterBuilder (bool ignoreCase) : base(ignoreCase) {}

		/// <summary>
		/// Initializes a new instance of the MotivoCompraParameterBuilder class.
		/// </summary>
		/// <param name="ignoreCase">Whether or not to ignore the case of the comparison
		/// on a per filter case (used for string filters only).</param>
		/// <param name="useAnd">By default, the filters are joined by AND.  
		/// Passing false will join each subsequent filter by OR.</param> 
		public MotivoCompraParameterBuilder (bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) {}
		
		#endregion
	}
	#endregion

} // end namespace
