namespace Obvobex.Altrix.Model
{
	using System.Xml.Serialization;
	using System.Runtime.Serialization.Formatters.Binary;

    /// <summary>
    /// 	Defines an interface for IGrupoComercialCliente objects.
    /// </summary>
	public interface IGrupoComercialCliente
	
	{
		/// <summary>
		/// The key is the pair of IdGrupoComercial and IdCliente. Each part carries its own
		/// Original value.
		/// </summary>
		int IdGrupoComercial{get; set;}
		int OriginalIdGrupoComercial{get; set;}
		string IdCliente{get; set;}
		/// <summary>
		/// OriginalIdCliente pairs with IdCliente, as OriginalIdGrupoComercial does with
		/// IdGrupoComercial.
		/// </summary>
		string OriginalIdCliente{get; set;}
		object Clone();			
	}
}
