namespace Obvobex.Altrix.Data.Bases
{

using Obvobex.Altrix.Model;
	
	
	/// <summary>
	/// Enumerate the SeguimientoComercial childs property or method types. 
	/// </summary>
	public enum SeguimientoComercialChildEntityTypes 
	{
	/// <summary>
	/// Enumerate member which represent the Contactos.
	/// </summary>
	[ChildEntityType(typeof(Contactos))]
	Contactos,
	/// <summary>
	/// Enumerate member which represent the Empresas.
	/// </summary>
	[ChildEntityType(typeof(Empresas))]
	Empresas,
	/// <summary>
	/// Enumerate member which represent the Monedas.
	/// </summary>
	[ChildEntityType(typeof(Monedas))]
	Monedas,
	/// <summary>
	/// Enumerate member which represent the Proyecto.
	/// </summary>
	[ChildEntityType(typeof(Proyecto))]
	Proyecto,
	/// <summary>
	/// Enumerate member which represent the Representantes.
	/// </summary>
	[ChildEntityType(typeof(Representantes))]
	Representantes,
	/// <summary>
	/// Enumerate member which represent the TipoSeguimientoComercial.
	/// </summary>
	[ChildEntityType(typeof(TipoSeguimientoComercial))]
	TipoSeguimientoComercial,
	/// <summary>
	/// Enumerate member which represent the Usuarios.
	/// </summary>
	[ChildEntityType(typeof(Usuarios))]
	Usuarios
	}
}
