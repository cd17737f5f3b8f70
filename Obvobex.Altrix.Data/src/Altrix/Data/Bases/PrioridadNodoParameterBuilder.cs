#region Using Directives
using System;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
#endregion
namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// Represent a Parameter Helper.
	///</summary>
	[CLSCompliant(true)]
	public class PrioridadNodoParameterBuilder : ParameterizedSqlFilterBuilder<PrioridadNodoColumn>
	{
		#region Constructors
		///<summary>
		/// Create a new instance of the <c>PrioridadNodoParameterBuilder</c> class.
		///</summary>
		public PrioridadNodoParameterBuilder() : base() { }

		///<summary>
		/// Create a new instance of the <c>PrioridadNodoParameterBuilder</c> class.
		///</summary>
		///<param name="ignoreCase">The ignoreCase.</param>
		public PrioridadNodoParameterBuilder(bool ignoreCase) : base(ignoreCase) { }

        ///<summary>
        /// Create a new instance of the <c>PrioridadNodoParameterBuilder</c> class.
        ///</summary>
        ///<param name="ignoreCase">The ignoreCase.</param>
        ///<param name="useAnd">True to user AND; False to use OR</param>
        public PrioridadNodoParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }

        #endregion Constructors
	}
}
