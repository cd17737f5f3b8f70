using System;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{	
	///<summary>
	/// This class represents the object AlmacenNodo.
	///</summary>
	///<remarks>Contains customized methods for the 'AlmacenNodo' table.</remarks>
	[Serializable]
	[CLSCompliant(true)]
	public class AlmacenNodo : AlmacenNodoBase
	{
		#region Constructors
		
		///<summary>
		/// Initializes a new instance of the <see cref="AlmacenNodo"/> class.
		///</summary>
		public AlmacenNodo()
		{
		}
		#endregion Constructors
    }
}
