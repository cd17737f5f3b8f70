namespace Obvobex.Altrix.Data.Bases
{
	#region Using Directives
	using System;
	using System.Data.SqlClient;
	using Obvobex.Altrix.Model;
	#endregion
	
	/// <summary>
	/// This class is used for dynamically generated parameterized SQL Queries.
	/// </summary>
	[CLSCompliant(true)]
	public class LineaOperacionOFParameterBuilder : ParameterizedSqlFilterBuilder<LineaOperacionOFColumn>
	{
        #region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="LineaOperacionOFParameterBuilder"/> class.
		/// </summary>
		public LineaOperacionOFParameterBuilder()
			: base()
		{}

		/// <summary>
		/// Initializes a new instance of the <see cref="LineaOperacionOFParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
		public LineaOperacionOFParameterBuilder(bool ignoreCase) 
            : base(ignoreCase)
		{}

        /// <summary>
        /// Initializes a new instance of the <see cref="LineaOperacionOFParameterBuilder"/> class.
        /// </summary>
        /// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
        /// <param name="useAnd">if true uses 'AND' else 'OR'.</param>
        public LineaOperacionOFParameterBuilder(bool ignoreCase, bool useAnd) 
            : base(ignoreCase, useAnd) { }

        #endregion
    }
}
