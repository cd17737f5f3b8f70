namespace Obvobex.Altrix.Data.Bases
{

using Obvobex.Altrix.Model;
	
	
	/// <summary>
	/// Enumerate the SeguimientoCampanyaEmpresa childs property or method types. 
	/// </summary>
	public enum SeguimientoCampanyaEmpresaChildEntityTypes 
	{
	/// <summary>
	/// Enumerate member which represent the CampanyaComercial.
	/// </summary>
	[ChildEntityType(typeof(CampanyaComercial))]
	CampanyaComercial,
	/// <summary>
	/// Enumerate member which represent the Empleados.
	/// </summary>
	[ChildEntityType(typeof(Empleados))]
	Empleados,
	/// <summary>
	/// Enumerate member which represent the Empresas.
	/// </summary>
	[ChildEntityType(typeof(Empresas))]
	Empresas,
	/// <summary>
	/// Enumerate member which represent the EstadoCampanyaEmpresa.
	/// </summary>
	[ChildEntityType(typeof(EstadoCampanyaEmpresa))]
	EstadoCampanyaEmpresa,
	/// <summary>
	/// Enumerate member which represent the MotivoDescarte.
	/// </summary>
	[ChildEntityType(typeof(MotivoDescarte))]
	MotivoDescarte
	}
}
