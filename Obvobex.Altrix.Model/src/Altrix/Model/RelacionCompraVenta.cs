using System;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{	
	#region RelacionCompraVenta Class	
	///<summary>
	/// This class is the 'Entity' class which contains values
	/// of a single record of the 'RelacionCompraVenta' table and 
	/// can be used for databinding.
	///</summary>	
	[Serializable]
	[CLSCompliant(true)]
	public class RelacionCompraVenta : RelacionCompraVentaBase
	{	
		#region Constructors
		
		/// <summary>
		/// Creates a new <see cref="RelacionCompraVenta"/> object.
		/// </summary>		
		public RelacionCompraVenta() : base()
		{
		}
		#endregion		
	}	
	#endregion 
}
