using System;
using System.Data.SqlClient;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is used to filter 'ParametroProduccionCliente' table, that can be used in any queries derived from SqlSelectCore in C#.
	///</summary>
	[System.CLSCompliant(true)]
	public class ParametroProduccionClienteFilterBuilder : SqlFilterBuilder<ParametroProduccionClienteColumn>
	{
		#region Constructors		
		///<summary>
		/// Initializes a new instance of the<see cref='ParametroProduccionClienteFilterBuilder'/> class.
		///</summary>
		public ParametroProduccionClienteFilterBuilder() : base() { }
		
		///<summary>
		/// Initializes a new instance of the<see cref='ParametroProduccionClienteFilterBuilder'/> class.
		///</summary>
		public ParametroProduccionClienteFilterBuilder(bool ignoreCase) : base(ignoreCase) { }
		///<summary>
		/// Initializes a new instance of the<see cref='ParametroProduccionClienteFilterBuilder'/> class.
		///</summary>
		public ParametroProduccionClienteFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	} //End of class
	
	///<summary> 
	/// This class is used to filter 'ParametroProduccionCliente' table, that can be used in any queries derived from ParameterizedSqlSelectCore in C#.
	///</summary>
	[System.CLSCompliant(true)]
	public class ParametroProduccionClienteParameterBuilder : ParameterizedSqlFilterBuilder<ParametroProduccionClienteColumn>
	{
		#region Constructors
		///<summary>
		/// Initializes a new instance of the<see cref='ParametroProduccionClienteParameterBuilder'/> class.
		///</summary>
		public ParametroProduccionClienteParameterBuilder() : base() {}
		
		///<summary>
		/// Initializes a new instance of the<see cref='ParametroProduccionClienteParameterBuilder'/> class.
		///</summary>
		public ParametroProduccionClienteParameterBuilder(bool ignoreCase) : base(ignoreCase) { }
		///<summary>
		/// Initializes a new instance of the<see cref='ParametroProduccionClienteParameterBuilder'/> class.
		///</summary>
		public ParametroProduccionClienteParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	} //End of class
} // Obvobex.Altrix.Data.Bases namespace
