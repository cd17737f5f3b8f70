/*
 * Declares what an object with an int key, a name, text, duration and cost values and four related
 * lists must expose. Every member except Clone is a read/write property, so storage, validation
 * and any link between members belong to the implementer. The four nullable members can hold null;
 * the int and bool ones always carry a value.
 */
using System;
using System.Xml.Serialization;
using System.Data.SqlClient;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// IAccionFormativa interface.
	/// </summary>
	public interface IAccionFormativa
	{ 
					
		#region Interface Property
		int IdAccionFormativa
		{
			get;
			set;
		}
		
		/// <summary>
		/// A separate settable int beside IdAccionFormativa. The interface does not tie the two, so
		/// setting one does not change the other.
		/// </summary>
		int OriginalIdAccionFormativa
		{
			get;
			set;		
		}

		string Nombre
		{
			get;
			set;
		}
		
		string DescripcionAccionFormativa
		{
			get;
			set;
		}
		
		int? IdTipoFormacion
		{
			get;
			set;
		}
		
		decimal? Duracion
		{
			get;
			set;
		}
		
		bool Bonificado
		{
			get;
			set;
		}
		
		decimal? CosteAccionFormativa
		{
			get;
			set;
		}
		
		long? UnidadPeriodicidadAccionFormativa
		{
			get;
			set;
		}

		string IdUnidadPeriodicidadAccionFormativa
		{
			get;
			set;
		}

		string ListaNotificar
		{
			get;
			set;
		}

		#endregion
		
		#region Interface Method
		
		Object Clone();
		
		#endregion

		#region Interface Collection
		
		TList<PlanFormacion> PlanFormacionCollection
		{
			get;
			set;
		}

		TList<Formacion> FormacionCollection
		{
			get;
			set;
		}

		TList<AccionesFormativasCargoEmpleado> AccionesFormativasCargoEmpleadoCollection
		{
			get;
			set;
		}

		TList<FormacionPuestoTrabajo> FormacionPuestoTrabajoCollection
		{
			get;
			set;
		}

		#endregion
	} // IAccionFormativa
}
