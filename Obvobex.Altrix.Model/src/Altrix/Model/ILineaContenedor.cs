/*
 * Declares a container line that carries an article, quantity, base unit and pallet flag. Its key
 * has an Original counterpart.
 */
using System.Security.Permissions;

namespace Obvobex.Altrix.Model
{	
	public interface ILineaContenedor 
	{
		#region Attributes
		long IdLineaContenedor {get; set;}
		long OriginalIdLineaContenedor {get; set;}
		long IdSysContenedor {get; set;}
		decimal Unidades {get; set;}
		string IdArticulo {get; set;}
		string IdUnidadBase {get; set;}
		bool Paletizado {get; set;}
		object Clone();
		#endregion
	}
}
