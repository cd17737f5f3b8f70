/*
 * Declares the read-write properties of an SGALineaOrdenReetiquetado record and an untyped Clone.
 * Its IdOrdenReetiquetado has the same name and type as the key of ISGAOrdenReetiquetado.
 */
using System;

namespace Obvobex.Altrix.Model
{
	public interface ISGALineaOrdenReetiquetado
	{
		long IdLineaOrdenReetiquetado { get; set; }
		long OriginalIdLineaOrdenReetiquetado { get; set; }
		long IdOrdenReetiquetado { get; set; }
		bool EsPaleOrigenOrdenReetiquetado { get; set; }
		string IdArticulo { get; set; }
		string IdLote { get; set; }
		string Matricula { get; set; }
		decimal UnidadesInicio { get; set; }
		decimal UnidadesFin { get; set; }
		string IdUnidadBase { get; set; }
		int NumUT { get; set; }
		DateTime FechaAlta { get; set; }
		/// <summary>
		/// FechaReetiquetado is nullable while FechaAlta is not, so only FechaReetiquetado can be
		/// left without a value.
		/// </summary>
		DateTime? FechaReetiquetado { get; set; }
		string IdUsuarioReetiquetado { get; set; }
		int EstadoLineaOrdenReetiquetado { get; set; }
		long? IdSysPalet { get; set; }
		object Clone();
	}
}
