#region Using Directives
using System;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
#endregion

namespace Obvobex.Altrix.Data.Bases
{    
	///<summary>
	/// Represent a Filter Helper.
	///</summary>
	[CLSCompliant(true)]
	public class PrecioArticuloEmpresaFilterBuilder : SqlFilterBuilder<PrecioArticuloEmpresaColumn>
	{
		#region Constructors
	
		///<summary>
		/// Create a new instance of the <c>PrecioArticuloEmpresaFilterBuilder</c> class.
		///</summary>
		public PrecioArticuloEmpresaFilterBuilder() : base() { }

		///<summary>
		/// Create a new instance of the <c>PrecioArticuloEmpresaFilterBuilder</c> class.
		///</summary>
		///<param name="ignoreCase">The ignoreCase.</param>
		public PrecioArticuloEmpresaFilterBuilder(bool ignoreCase) : base(ignoreCase) { }

        ///<summary>
        /// Create a new instance of the <c>PrecioArticuloEmpresaFilterBuilder</c> class.
        ///</summary>
        ///<param name="ignoreCase">The ignoreCase.</param>
        ///<param name="useAnd">True to user AND; False to use OR</param>
        public PrecioArticuloEmpresaFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }

        #endregion Constructors
	}
}
