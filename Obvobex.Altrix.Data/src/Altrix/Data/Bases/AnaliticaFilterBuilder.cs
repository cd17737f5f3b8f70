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
	/// This is FilterBuilder class of Analitica entity.
	/// Enables you to pass

    /// Filters into stored procedures</br>
	/// This file could be used with the Type Converter class to pass

    /// values from user interface controls</br>
	/// </summary>
	[CLSCompliant(true)]
    public partial class AnaliticaFilterBuilder : SqlFilterBuilder<AnaliticaColumn>
	{
	#region Constructrs
	
		/// <summary>
		/// Initializes a new instance of the AnaliticaFilterBuilder class.
		/// </summary>
		public AnaliticaFilterBuilder() : base() { }

	    /// <summary>
		/// Initializes a new instance of the AnaliticaFilterBuilder class.
		/// </summary>
        /// <param name="ignoreCase">Indicates if the builder should ignore string case</param>
		public AnaliticaFilterBuilder(bool ignoreCase) : base(ignoreCase) { }

	    /// <summary>
		/// Initializes a new instance of the AnaliticaFilterBuilder class.
		/// </summary>
        /// <param name="ignoreCase">Indicates if the builder should ignore string case</param>
        /// <param name="useAnd">Indicates the AND operator should be used between the expressions</param>
        public AnaliticaFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }

		#endregion
	} // end class
} // end namespace
