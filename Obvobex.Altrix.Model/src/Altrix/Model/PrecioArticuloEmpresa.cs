using System;
using System.Data.SqlTypes;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Summary description for PrecioArticuloEmpresa.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class PrecioArticuloEmpresa : PrecioArticuloEmpresaBase
	{
		/// <summary>
		/// All members come from PrecioArticuloEmpresaBase; this class adds none.
		/// </summary>
		public PrecioArticuloEmpresa() {
		}
	}
}
