/*
 * Declares the contract for a maintenance-task entity as read/write properties, a Clone method and
 * a child list, so other assemblies and tests can work against it instead of the concrete class.
 * The nullable properties are the optional values; every other value type must always be set.
 */
using System;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{
	#region ITareaMantenimiento

	/// <summary>
	/// This interface should be used to expose the <see cref="TareaMantenimiento"/> class methods to an external assembly.
	/// </summary>
	/// <remarks>This object should be exposed to allow mocking the entity for test purposes.</remarks>
	public interface ITareaMantenimiento
	{
		#region Properties	
		int IdTarea
		{
			get;
			set;
		}
		/// <summary>
		/// Kept apart from IdTarea; nothing here links the two, so an implementer decides how they
		/// relate.
		/// </summary>
		int OriginalIdTarea
		{
			get;
			set;
		}
		Nullable<int> IdActivo
		{
			get;
			set;
		}
		Nullable<int> IdOperacion
		{
			get;
			set;
		}
		string Tarea
		{
			get;
			set;
		}
		int PeriodoGarantia
		{
			get;
			set;
		}
		string DescripcionTarea
		{
			get;
			set;
		}
		bool Laborable
		{
			get;
			set;
		}
		decimal Duracion
		{
			get;
			set;
		}
		int EstadoTarea
		{
			get;
			set;
		}
		DateTime FechaInicioTarea
		{
			get;
			set;
		}
		DateTime FechaFinTarea
		{
			get;
			set;
		}
		int TipoRecurrencia
		{
			get;
			set;
		}
		Nullable<long> IdRecurrencia
		{
			get;
			set;
		}
		Nullable<int> IdTareaModelo
		{
			get;
			set;
		}
		Nullable<int> IdNode
		{
			get;
			set;
		}
		bool EsHeredable
		{
			get;
			set;
		}
		Nullable<int> IdPlan
		{
			get;
			set;
		}
		string FrecuenciaTarea
		{
			get;
			set;
		}
		Nullable<int> IdTipoTarea
		{
			get;
			set;
		}
		string IdProyecto
		{
			get;
			set;
		}
		string IdResponsableSupervision
		{
			get;
			set;
		}
		string IdDepartamento
		{
			get;
			set;
		}
		#endregion			
		#region Methods	
		/// <summary>
		/// Returns object, so callers must cast the copy back to the concrete type.
		/// </summary>
		object Clone();
		#endregion
		#region Children Collections
		/// <summary>
		/// Holds the concrete TareaMantenimiento rather than this interface, so a mock filling it
		/// must still build real entities.
		/// </summary>
		TList<TareaMantenimiento> TareaMantenimientoCollection
		{
			get;
			set;
		}
		#endregion	
	}
	
	#endregion
}
