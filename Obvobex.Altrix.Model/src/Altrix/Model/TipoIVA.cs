using System;
using Entity=Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{
		/// <summary>
		/// Clase de acceso a la tabla 'TipoIVA'.
		/// </summary>
		[Serializable]
		[CLSCompliant(true)]
		public class TipoIVA : TipoIVABase
		{
		
		#region Constructores
		
		/// <summary>
		/// Adds nothing to TipoIVABase. It only exposes a public parameterless constructor.
		/// </summary>
		public TipoIVA()
		: base()
		{}
		#endregion

		}
}
