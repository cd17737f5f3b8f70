namespace Obvobex.Altrix.Data.Bases
{

using Obvobex.Altrix.Model;
	
	
	/// <summary>
	/// Enumerate the RepresentanteDocumento childs property or method types. 
	/// </summary>
	public enum RepresentanteDocumentoChildEntityTypes 
	{
	/// <summary>
	/// Enumerate member which represent the Cargos.
	/// </summary>
	[ChildEntityType(typeof(Cargos))]
	Cargos,
	/// <summary>
	/// Enumerate member which represent the Representantes.
	/// </summary>
	[ChildEntityType(typeof(Representantes))]
	Representantes,
	/// <summary>
	/// Enumerate member which represent the Tabla.
	/// </summary>
	[ChildEntityType(typeof(Tabla))]
	Tabla
	}
}
