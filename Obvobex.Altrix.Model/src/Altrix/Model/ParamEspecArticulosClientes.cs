using System;


namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents the Parámetros Especiales de Artículos por Cliente entity.
	/// </summary>
	[Serializable()]
	[System.CLSCompliant(true)]
	public class ParamEspecArticulosClientes : ParamEspecArticulosClientesBase
	{
	}
	
}
