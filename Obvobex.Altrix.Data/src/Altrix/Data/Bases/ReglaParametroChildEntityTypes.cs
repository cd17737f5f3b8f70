namespace Obvobex.Altrix.Data.Bases
{

using Obvobex.Altrix.Model;
	
	
	/// <summary>
	/// Enumerate the ReglaParametro childs property or method types. 
	/// </summary>
	public enum ReglaParametroChildEntityTypes 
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
	/// Enumerate member which represent the OrigenesReglasParametrosCollection.
	/// </summary>
	[ChildEntityType(typeof(TList<OrigenesReglasParametros>))]
	OrigenesReglasParametrosCollection,
	/// <summary>
	/// Enumerate member which represent the FamSubFamReglasParametrosCollection.
	/// </summary>
	[ChildEntityType(typeof(TList<FamSubFamReglasParametros>))]
	FamSubFamReglasParametrosCollection
	}
}
