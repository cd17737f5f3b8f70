using System;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// Represents a ParameterizedSqlFilterBuilder class which is used to filter the 'Clientes' table.
	///</summary>
	[CLSCompliant(true)]
	public class ClientesParameterBuilder : ParameterizedSqlFilterBuilder<Obvobex.Altrix.Model.ClientesColumn>
	{		  	
		#region Constructors
		///<summary>
		///Initializes a new instance of the ClientesParameterBuilder class.
		///</summary>
		public ClientesParameterBuilder() : base() { }
		
		///<summary>
		///Initializes a new instance of the ClientesParameterBuilder class.
		///</summary>
		public ClientesParameterBuilder(bool ignoreCase) : base(ignoreCase) { }
		
		///<summary>
		///Initializes a new instance of the ClientesParameterBuilder class.
		///</summary>
		public ClientesParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	}
	
} // end namespace
