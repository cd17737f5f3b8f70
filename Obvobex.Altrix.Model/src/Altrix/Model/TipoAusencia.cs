#region Using Directives

using System;
using System.Xml.Serialization;

using Obvobex.Altrix.Model.Validation;

#endregion

namespace Obvobex.Altrix.Model
{
	///<summary>
	/// Represents the 'TipoAusencia' table.
	///</summary>
	/// <remarks>
    ///		You can add custom business logic in this file or simply call your own methods from here.
    /// </remarks>
	[Serializable, CLSCompliant(true)]
	public class TipoAusencia : TipoAusenciaBase
	{	
		/// <summary>
		/// All state and behaviour come from TipoAusenciaBase.
		/// </summary>
		public TipoAusencia() : base()
		{ 
		}
	}
}
