/*
 * Pairs each GrupoEmpresarial child member with its model type through ChildEntityType.
 * Representantes is a single entity, while Empresas, Proveedor and Clientes are TList collections
 * whose member names end in Collection.
 */
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// Enumemaración de Clases Derivadas de GrupoEmpresarial.
	/// </summary>
	public enum GrupoEmpresarialChildEntityTypes
	{
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Representantes))]
		Representantes,
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Empresas>))]
		EmpresasCollection,
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Proveedor>))]
		ProveedorCollection,
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Clientes>))]
		ClientesCollection,
	};
}
