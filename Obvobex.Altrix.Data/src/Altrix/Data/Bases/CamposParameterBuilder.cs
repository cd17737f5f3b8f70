namespace Obvobex.Altrix.Data.Bases
{
	#region Using Directives
	using System;	
	using System.Data.Common;
	
	using Obvobex.Altrix.Data;
	using Obvobex.Altrix.Data.Bases;
	using Obvobex.Altrix.Model;
	#endregion
	
	/// <summary>
	/// This is ParameterBuilder class of Campos entity.
	/// </summary>
	[CLSCompliant(true)]
    public partial class CamposParameterBuilder : ParameterizedSqlFilterBuilder<CamposColumn>
	{
	#region Constructrs
	
		/// <summary>
		/// Initializes a new instance of the CamposParameterBuilder class.
		/// </summary>
		public CamposParameterBuilder() : base() { }

	    /// <summary>
		/// Initializes a new instance of the CamposParameterBuilder class.
		/// </summary>
        /// <param name="ignoreCase">Indicates if the builder should ignore string case</param>
		public CamposParameterBuilder(bool ignoreCase) : base(ignoreCase) { }

	    /// <summary>
		/// Initializes a new instance of the CamposParameterBuilder class.
		/// </summary>
        /// <param name="ignoreCase">Indicates if the builder should ignore string case</param>
        /// <param name="useAnd">Indicates the AND operator should be used between the expressions</param>
        public CamposParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		
		#endregion
		
	} // end class

} // end namespace
