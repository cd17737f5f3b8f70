namespace Obvobex.Altrix.Data.Bases
{
	#region Using Directives
	using System;
	using Obvobex.Altrix.Model;
	#endregion
	
	/// <summary>
	/// This class is used for dynamically generated SQL Queries.
	/// </summary>
	[CLSCompliant(true)]
	public class LineaOperacionOFFilterBuilder : SqlFilterBuilder<LineaOperacionOFColumn>
	{
        #region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="LineaOperacionOFFilterBuilder"/> class.
		/// </summary>
		public LineaOperacionOFFilterBuilder()
			: base()
		{}

		/// <summary>
		/// Initializes a new instance of the <see cref="LineaOperacionOFFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
		public LineaOperacionOFFilterBuilder(bool ignoreCase) 
            : base(ignoreCase)
		{}

        /// <summary>
        /// Initializes a new instance of the <see cref="LineaOperacionOFFilterBuilder"/> class.
        /// </summary>
        /// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
        /// <param name="useAnd">if true uses 'AND' else 'OR'.</param>
        public LineaOperacionOFFilterBuilder(bool ignoreCase, bool useAnd) 
            : base(ignoreCase, useAnd)
        {}
	    #endregion
	}
}
