namespace Obvobex.Altrix.Model
{
	using System.Xml.Serialization;
	using System.Runtime.Serialization.Formatters.Binary;

    /// <summary>
    /// 	Defines an interface for IItemLineDocument objects.
    /// </summary>
	public interface IItemLineDocument
	{
		/// <summary>
		/// Price and quantity each carry their own unit, IdUnidadPrecio and IdUnidadBase, so they
		/// need not share one.
		/// </summary>
		string IdArticulo{get; set;}
		decimal Unidades{get; set;}
		decimal Precio{get; set;}
		string IdUnidadBase{get; set;}
		string IdUnidadPrecio{get; set;}
	}
}
