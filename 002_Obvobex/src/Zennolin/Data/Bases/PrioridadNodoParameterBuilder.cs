#region Using Directives
using System;
using Obvobex.Zennolin.Data;
using Obvobex.Zennolin.Model;
#endregion
namespace Obvobex.Zennolin.Data.Bases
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
