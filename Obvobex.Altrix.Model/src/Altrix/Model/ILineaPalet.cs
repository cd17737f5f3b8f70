/*
 * Declares a pallet content line with article, lot, current and initial units, packages and units
 * per package. Its date and package count are non-nullable.
 */
using System;
using System.Security.Permissions;

namespace Obvobex.Altrix.Model
{	
	public interface ILineaPalet 
	{
		#region Attributes
		long IdLineaPalet {get; set;}
		long IdSysPalet {get; set;}
		string IdArticulo {get; set;}
		string IdLote {get; set;}
		decimal Unidades {get; set;}
		string IdUnidadBase {get; set;}
		DateTime FechaAlta {get; set;}
		decimal UnidadInicial {get; set;}
		int Bultos {get; set;}
		decimal UnidadesPorBulto {get; set;}
		object Clone();
		#endregion
	}
}
