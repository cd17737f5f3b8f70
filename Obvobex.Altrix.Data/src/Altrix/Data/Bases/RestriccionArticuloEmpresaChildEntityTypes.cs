namespace Obvobex.Altrix.Data.Bases
{

using Obvobex.Altrix.Model;
	
	
	/// <summary>
	/// Enumerate the RestriccionArticuloEmpresa childs property or method types. 
	/// </summary>
	public enum RestriccionArticuloEmpresaChildEntityTypes 
	{
	/// <summary>
	/// Enumerate member which represent the Articulos.
	/// </summary>
	[ChildEntityType(typeof(Articulos))]
	Articulos,
	/// <summary>
	/// Enumerate member which represent the Empresas.
	/// </summary>
	[ChildEntityType(typeof(Empresas))]
	Empresas,
	/// <summary>
	/// Enumerate member which represent the Restriccion.
	/// </summary>
	[ChildEntityType(typeof(Restriccion))]
	Restriccion
	}
}
