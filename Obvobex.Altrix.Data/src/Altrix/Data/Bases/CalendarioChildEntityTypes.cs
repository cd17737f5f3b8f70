using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// Enumerates the ChildEntity types nested within the <see cref="Calendario"/> class.
	/// </summary>
	public enum CalendarioChildEntityTypes
	{
		///<summary>
		/// Collection of <c>Calendario</c> as OneToOne relationship to <c>Calendario</c>.
		///</summary>
		[ChildEntityType(typeof(Calendario))]
		Calendario,
		
		///<summary>
		/// Collection of <c>Calendario</c> as OneToOne relationship to <c>Calendario</c>.
		///</summary>
		[ChildEntityType(typeof(Empleados))]
		Empleados,
		
		///<summary>
		/// Collection of <c>Calendario</c> as OneToOne relationship to <c>Calendario</c>.
		///</summary>
		[ChildEntityType(typeof(Jornada))]
		Jornada,
		
		///<summary>
		/// Collection of <c>Calendario</c> as OneToOne relationship to <c>Calendario</c>.
		///</summary>
		[ChildEntityType(typeof(OrganizacionActivo))]
		OrganizacionActivo,
		
		///<summary>
		/// Collection of <c>Calendario</c> as OneToOne relationship to <c>Calendario</c>.
		///</summary>
		[ChildEntityType(typeof(Paises))]
		Paises,
		
		///<summary>
		/// Collection of <c>Calendario</c> as OneToOne relationship to <c>Calendario</c>.
		///</summary>
		[ChildEntityType(typeof(Regiones))]
		Regiones,
		
		///<summary>
		/// Collection of <c>Calendario</c> as OneToMany relationship to <c>Calendario</c>.
		///</summary>
		[ChildEntityType(typeof(TList<Calendario>))]
		CalendarioCollection,
		
		///<summary>
		/// Collection of <c>Calendario</c> as OneToMany relationship to <c>Configuracion</c>.
		///</summary>
		[ChildEntityType(typeof(TList<Configuracion>))]
		ConfiguracionCollection,
		
		///<summary>
		/// Collection of <c>Calendario</c> as OneToMany relationship to <c>FechaCalendario</c>.
		///</summary>
		[ChildEntityType(typeof(TList<FechaCalendario>))]
		FechaCalendarioCollection,
		
		///<summary>
		/// Collection of <c>Calendario</c> as OneToMany relationship to <c>Fichaje</c>.
		///</summary>
		[ChildEntityType(typeof(TList<Fichaje>))]
		FichajeCollection,
		
		///<summary>
		/// Collection of <c>Calendario</c> as OneToMany relationship to <c>Proyecto</c>.
		///</summary>
		[ChildEntityType(typeof(TList<Proyecto>))]
		ProyectoCollection,
		
		///<summary>
		/// Collection of <c>Calendario</c> as OneToMany relationship to <c>Empleados</c>.
		///</summary>
		[ChildEntityType(typeof(TList<Empleados>))]
		EmpleadosCollection,
		
		///<summary>
		/// Collection of <c>Calendario</c> as OneToMany relationship to <c>ExcepcionCalendario</c>.
		///</summary>
		[ChildEntityType(typeof(TList<ExcepcionCalendario>))]
		ExcepcionCalendarioCollection,
	}
	
	#region CalendarioChildEntityTypes
	#endregion CalendarioChildEntityTypes
}
