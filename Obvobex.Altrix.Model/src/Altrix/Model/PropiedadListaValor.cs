#region
using System;
using System.Xml.Serialization;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

#endregion

namespace Obvobex.Altrix.Model
{	
	///<summary>
	/// An object representation of the 'PropiedadListaValor' table. [No description found for this table in database]
	///</summary>
	[Serializable]
	[CLSCompliant(true)]
	public class PropiedadListaValor : PropiedadListaValorBase
    {
		#region Constructors
		/// <summary>
		///  Initializes a new instance of the PropiedadListaValor class.
		/// </summary>
		public PropiedadListaValor() : base()
		{
		}
		#endregion Constructors
	}
}
