namespace Obvobex.Altrix.Data.Bases
{

using Obvobex.Altrix.Model;
	
	
	/// <summary>
	/// Enumerate the RegistroServidor childs property or method types. 
	/// </summary>
	public enum RegistroServidorChildEntityTypes 
	{
	/// <summary>
	/// Enumerate member which represent the ConsultaCollection.
	/// </summary>
	[ChildEntityType(typeof(TList<Consulta>))]
	ConsultaCollection,
	/// <summary>
	/// Enumerate member which represent the CentrosProductivosCollection.
	/// </summary>
	[ChildEntityType(typeof(TList<CentrosProductivos>))]
	CentrosProductivosCollection
	}
}
