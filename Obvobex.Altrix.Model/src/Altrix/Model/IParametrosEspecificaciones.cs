/*
 * Declares the settable shape of a specification parameter: an int key with an Original copy of
 * the same type, a name held in four string fields, optional order and category ids, and two child
 * lists.
 */
namespace Obvobex.Altrix.Model
{
	#region IParametrosEspecificaciones
	public interface IParametrosEspecificaciones
	{
		int IdParametroEspecificacion { get; set; }

		int OriginalIdParametroEspecificacion { get; set; }

		string ParametroEspecificacion { get; set; }

		string ParametroEspecificacionEspanol { get; set; }

		string ParametroEspecificacionIngles { get; set; }

		string ParametroEspecificacionFrances { get; set; }

		string IdParametroCC { get; set; }

		int? Orden { get; set; }

		int? IdCategoriaParametroEspecificacion { get; set; }

		/// <summary>
		/// Returns object, so callers must cast the result to the type they need.
		/// </summary>
		object Clone();
		
		#region Child Data
		TList<ParametrosEspecificacionesArticulos> ParametrosEspecificacionesArticulosCollection { get; set; }

		TList<TextosParametrosEspecificaciones> TextosParametrosEspecificacionesCollection { get; set; }

		#endregion
		
	}
	#endregion
}
