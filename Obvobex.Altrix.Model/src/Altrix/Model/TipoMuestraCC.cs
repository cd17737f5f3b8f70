using System;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	///<summary>
	/// An object representation of the 'TipoMuestraCC' table that represents the Tipos de Muestras que puede ser enviadas al Centro de Control.
	///</summary>
	public partial class TipoMuestraCC : TipoMuestraCCBase
	{		
		#region Constructors
	
		/// <summary>
		/// Only the base behaviour applies; this partial class adds nothing of its own.
		/// </summary>
		public TipoMuestraCC()
		{
		}
		
		#endregion constructors
	}
	
} // end namespace
