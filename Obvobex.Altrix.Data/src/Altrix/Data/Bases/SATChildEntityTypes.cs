namespace Obvobex.Altrix.Data.Bases
{

using Obvobex.Altrix.Model;
	
	
	/// <summary>
	/// Enumerate the SAT childs property or method types. 
	/// </summary>
	public enum SATChildEntityTypes 
	{
	/// <summary>
	/// Enumerate member which represent the AreasSAT.
	/// </summary>
	[ChildEntityType(typeof(AreasSAT))]
	AreasSAT,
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
	/// Enumerate member which represent the EstadosSAT.
	/// </summary>
	[ChildEntityType(typeof(EstadosSAT))]
	EstadosSAT,
	/// <summary>
	/// Enumerate member which represent the Usuarios.
	/// </summary>
	[ChildEntityType(typeof(Usuarios))]
	Usuarios,
	/// <summary>
	/// Enumerate member which represent the AccionesSATCollection.
	/// </summary>
	[ChildEntityType(typeof(TList<AccionesSAT>))]
	AccionesSATCollection
	}
}
