namespace Obvobex.Altrix.Model
{
	#region using directives

	using System;
	using System.Data.SqlTypes;
	using System.Xml.Serialization;

	using Obvobex.Altrix.Model;
	using Obvobex.Altrix.Model.Validation;

	#endregion
	
	/// <summary>
	///  Represents a record in the 'RelacionCompraVenta' table
	/// </summary>
	[Serializable, CLSCompliant(true)]
	public class RelacionCompraVenta : RelacionCompraVentaBase
	{			
		#region Constructors

		///<summary>
		/// Default Constructor.
		///</summary>
		/// <remarks>Initializes a new instance of the RelacionCompraVenta class.</remarks>
		public RelacionCompraVenta()
		{
			
		}
	
		#endregion
	}
}
