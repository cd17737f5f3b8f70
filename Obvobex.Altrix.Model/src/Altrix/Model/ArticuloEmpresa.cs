/*
 * ArticuloEmpresa adds only a parameterless constructor to ArticuloEmpresaBase.
 */
using System;

namespace Obvobex.Altrix.Model {
	[Serializable]
	[System.CLSCompliant(true)]
	public class ArticuloEmpresa : ArticuloEmpresaBase {
		public ArticuloEmpresa () {}
	}
}
