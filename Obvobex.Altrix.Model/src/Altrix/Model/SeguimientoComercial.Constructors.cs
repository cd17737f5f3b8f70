using System;
using System.Xml.Serialization;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	///<summary>
	/// An object representation of the 'SeguimientoComercial' table. [No description found the database]
	///</summary>	
	[System.CLSCompliant(true)]
	[Serializable]
	public class SeguimientoComercial : SeguimientoComercialBase
	{		
		#region Constructors
		///<summary>
		/// Creates a new <see cref="SeguimientoComercial"/> instance.
		///</summary>
		public SeguimientoComercial():base(){}		
		
		#endregion
	}
}
