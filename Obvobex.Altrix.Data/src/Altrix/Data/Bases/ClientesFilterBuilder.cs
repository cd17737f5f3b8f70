using System;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is used to filter the 'Clientes' table.
	///</summary>
	[CLSCompliant(true)]
	public class ClientesFilterBuilder : SqlFilterBuilder<Obvobex.Altrix.Model.ClientesColumn>
	{
		#region Constructors
		///<summary>
		///Initializes a new instance of the ClientesFilterBuilder class.
		///</summary>
		public ClientesFilterBuilder() : base() { }
		
		///<summary>
		///Initializes a new instance of the ClientesFilterBuilder class.
		///</summary>
		public ClientesFilterBuilder(bool ignoreCase) : base(ignoreCase) { }
		
		///<summary>
		///Initializes a new instance of the ClientesFilterBuilder class.
		///</summary>
		public ClientesFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	}
	
} // end namespace
