using System;
using System.Data.SqlClient;
using System.Xml.Serialization;

namespace Obvobex.Altrix.Model
{		
	///<summary>
	/// An object representation of the 'CuentasContablesArticulos' table.
	///</summary>
	[CLSCompliant(true)]
	[Serializable]
	public class CuentasContablesArticulos : CuentasContablesArticulosBase
	{	
		#region Constructors
		
		///<summary>
		/// Creates a new <see cref="CuentasContablesArticulos"/> instance.
		///</summary>
		public CuentasContablesArticulos() : base() {}
		#endregion
		

	}//End Class
	

} // end namespace
