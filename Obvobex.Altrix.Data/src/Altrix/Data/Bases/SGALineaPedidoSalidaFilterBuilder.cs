#region Using Directives
using System;
using System.Data.Common;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
#endregion

namespace Obvobex.Altrix.Data.Bases
{		
	///<summary>
	/// Used to build a where clause SQL string for the SGALineaPedidoSalidaProvider.GetBySql(Filters.SGALineaPedidoSalidaColumn column, System.String search) function.
	///</summary>	
	[CLSCompliant(true)]
    public class SGALineaPedidoSalidaFilterBuilder : SqlFilterBuilder<SGALineaPedidoSalidaColumn>
    {
    
        #region Constructors
        ///<summary>
        /// Initializes a new instance of the <see cref="SGALineaPedidoSalidaFilterBuilder"/> class.
		///</summary>
        public SGALineaPedidoSalidaFilterBuilder() : base() { }
              
        ///<summary>
        /// Initializes a new instance of the <see cref="SGALineaPedidoSalidaFilterBuilder"/> class.
		///</summary>
        public SGALineaPedidoSalidaFilterBuilder(bool ignoreCase) : base(ignoreCase) {}
		    
		///<summary>
        /// Initializes a new instance of the <see cref="SGALineaPedidoSalidaFilterBuilder"/> class.
		///</summary>
        public SGALineaPedidoSalidaFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
  
  		#endregion
    } // End Class
    
    
    ///<summary>
	/// Represents a collection of SqlParameter objects.
	///</summary>	
	[CLSCompliant(true)]
    public class SGALineaPedidoSalidaParameterBuilder : ParameterizedSqlFilterBuilder<SGALineaPedidoSalidaColumn>
    {
    
        #region Constructors
        ///<summary>
        /// Initializes a new instance of the <see cref="SGALineaPedidoSalidaParameterBuilder"/> class.
		///</summary>
        public SGALineaPedidoSalidaParameterBuilder() : base() { }
              
        ///<summary>
        /// Initializes a new instance of the <see cref="SGALineaPedidoSalidaParameterBuilder"/> class.
		///</summary>
        public SGALineaPedidoSalidaParameterBuilder(bool ignoreCase) : base(ignoreCase) {}
		    
		///<summary>
        /// Initializes a new instance of the <see cref="SGALineaPedidoSalidaParameterBuilder"/> class.
		///</summary>
        public SGALineaPedidoSalidaParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
        #endregion
    } // End Class
 
} // End Namespace
