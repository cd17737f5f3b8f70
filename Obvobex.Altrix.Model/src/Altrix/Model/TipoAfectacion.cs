using System;
using System.Xml.Serialization;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	///<summary>
	/// An object representation of the 'TipoAfectacion' table. [No description found the database]
	///</summary>	
	[System.CLSCompliant(true)]
	[Serializable]
	public class TipoAfectacion : TipoAfectacionBase
	{		
		#region Constructors
		///<summary>
		/// Creates a new <see cref="TipoAfectacion"/> instance.
		///</summary>
		public TipoAfectacion():base(){}		
		
		#endregion
	}
}
