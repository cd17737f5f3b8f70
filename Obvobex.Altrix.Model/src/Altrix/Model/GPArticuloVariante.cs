using System;

namespace Obvobex.Altrix.Model {
	/// <summary>
	/// Intencionadamente sin comentarios para no buscar referencias por codigo. En la BBDD esta definida la descripcion en esta tabla
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true) ]
	public class GPArticuloVariante : GPArticuloVarianteBase {
	}
}
