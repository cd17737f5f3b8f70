using System;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// Builds parameterized SQL filter expressions for <see cref="Obvobex.Altrix.Model.ParteOTMColumn"/> columns.
	///</summary>
    [CLSCompliant(true)]	
	public class ParteOTMParameterBuilder : ParameterizedSqlFilterBuilder<Obvobex.Altrix.Model.ParteOTMColumn>
	{	
	
	#region Constructors
	
		/// <summary>
		/// 	Initializes a new instance of the <see cref="ParteOTMParameterBuilder"/> class.
		/// </summary>
		public ParteOTMParameterBuilder() : base() { }
		
		/// <summary>
		/// 	Initializes a new instance of the <see cref="ParteOTMParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Flag which toggles whether to ignore case sensitivity during the filtering.</param>
		public ParteOTMParameterBuilder(bool ignoreCase) : base (ignoreCase) { }

		/// <summary>
		/// 	Initializes a new instance of the <see cref="ParteOTMParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Flag which toggles whether to ignore case sensitivity during the filtering.</param>
		/// <param name="useAnd">Flag which toggles whether to use the And/&amp;&amp; operator in the filter, use false to use the Or/|| operator.</param>
		public ParteOTMParameterBuilder(bool ignoreCase, bool useAnd) : base (ignoreCase, useAnd) { }

		#endregion

    }
}
