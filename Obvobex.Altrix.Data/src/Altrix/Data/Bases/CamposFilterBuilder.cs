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
	/// This is FilterBuilder class of Campos entity.
	/// Enables you to pass

    /// Filters into stored procedures</br>
	/// This file could be used with the Type Converter class to pass

    /// values from user interface controls</br>
	/// </summary>
	[CLSCompliant(true)]
    public partial class CamposFilterBuilder : SqlFilterBuilder<CamposColumn>
	{
	#region Constructrs
	
		/// <summary>
		/// Initializes a new instance of the CamposFilterBuilder class.
		/// </summary>
		public CamposFilterBuilder() : base() { }

	    /// <summary>
		/// Initializes a new instance of the CamposFilterBuilder class.
		/// </summary>
        /// <param name="ignoreCase">Indicates if the builder should ignore string case</param>
		public CamposFilterBuilder(bool ignoreCase) : base(ignoreCase) { }

	    /// <summary>
		/// Initializes a new instance of the CamposFilterBuilder class.
		/// </summary>
        /// <param name="ignoreCase">Indicates if the builder should ignore string case</param>
        /// <param name="useAnd">Indicates the AND operator should be used between the expressions</param>
        public CamposFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }

		#endregion
	} // end class
} // end namespace
