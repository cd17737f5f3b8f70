using System;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// Builds SQL filter expressions for <see cref="Obvobex.Altrix.Model.ParteOTMColumn"/> columns.
	///</summary>
    [CLSCompliant(true)]	
	public class ParteOTMFilterBuilder : SqlFilterBuilder<Obvobex.Altrix.Model.ParteOTMColumn>
	{	
	
	#region Constructors
	
		/// <summary>
		/// 	Initializes a new instance of the <see cref="ParteOTMFilterBuilder"/> class.
		/// </summary>
		public ParteOTMFilterBuilder() : base() { }
		
		/// <summary>
		/// 	Initializes a new instance of the <see cref="ParteOTMFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Flag which toggles whether to ignore case sensitivity during the filtering.</param>
		public ParteOTMFilterBuilder(bool ignoreCase) : base (ignoreCase) { }

		/// <summary>
		/// 	Initializes a new instance of the <see cref="ParteOTMFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Flag which toggles whether to ignore case sensitivity during the filtering.</param>
		/// <param name="useAnd">Flag which toggles whether to use the And/&amp;&amp; operator in the filter, use false to use the Or/|| operator.</param>
		public ParteOTMFilterBuilder(bool ignoreCase, bool useAnd) : base (ignoreCase, useAnd) { }

		#endregion

    }
}
