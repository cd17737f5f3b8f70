/*
 * Declares what an item with an int key must expose: descriptive text, dates, cost and warranty
 * values, node path and depth values, and thirteen related lists. Every member except Clone is
 * read/write, so the implementer decides how dates, node values and lists stay consistent.
 */
using System;
using System.Xml.Serialization;
using System.Data.SqlClient;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// IActivo interface.
	/// </summary>
	public interface IActivo
	{ 
					
		#region Interface Property
		int IdActivo
		{
			get;
			set;
		}
		
		int OriginalIdActivo
		{
			get;
			set;		
		}

		/// <summary>
		/// IdActivoModelo is nullable, so an item can have none. EsModelo is a separate bool, and
		/// nothing here makes the two agree.
		/// </summary>
		int? IdActivoModelo
		{
			get;
			set;
		}
		
		string Activo
		{
			get;
			set;
		}
		
		string DescripcionActivo
		{
			get;
			set;
		}
		
		int IdTipoActivo
		{
			get;
			set;
		}
		
		string Marca
		{
			get;
			set;
		}
		
		string Modelo
		{
			get;
			set;
		}
		
		string Referencia
		{
			get;
			set;
		}
		
		DateTime FechaAlta
		{
			get;
			set;
		}
		
		DateTime? FechaBaja
		{
			get;
			set;
		}
		
		bool EsModelo
		{
			get;
			set;
		}
		
		long IdSysObject
		{
			get;
			set;
		}
		
		decimal CosteAmortizacion
		{
			get;
			set;
		}
		
		DateTime? FechaAmortizacion
		{
			get;
			set;
		}
		
		int PeriodoGarantia
		{
			get;
			set;
		}
		
		DateTime? FechaFinGarantia
		{
			get;
			set;
		}
		
		string DescripcionGarantia
		{
			get;
			set;
		}
		
		string IdArticulo
		{
			get;
			set;
		}
		
		string NodePath
		{
			get;
			set;
		}
		
		/// <summary>
		/// NodeDepth and NodePath are set independently. Nothing here derives one from the other,
		/// so code that changes one must update the other itself.
		/// </summary>
		int NodeDepth
		{
			get;
			set;
		}
		
		string NodosConectado
		{
			get;
			set;
		}
		
		DateTime? FechaInicioMantenimiento
		{
			get;
			set;
		}
		
		DateTime? FechaFinMantenimiento
		{
			get;
			set;
		}
		
		long? CuentaMantenimiento
		{
			get;
			set;
		}
		
		int SituacionActivo
		{
			get;
			set;
		}
		
		int Orden
		{
			get;
			set;
		}
		
		int? IdSysAlmacen
		{
			get;
			set;
		}
		
		/// <summary>
		/// Unlike EsModelo, Bloqueado is bool?, so null is a third state distinct from false.
		/// </summary>
		bool? Bloqueado
		{
			get;
			set;
		}

		#endregion
		
		#region Interface Method
		
		Object Clone();
		
		#endregion

		#region Interface Collection
		
		TList<ParametroMantenimiento> ParametroMantenimientoCollection
		{
			get;
			set;
		}

		TList<Archivo> IdArchivoArchivoCollection_From_ArchivosActivos
		{
			get;
			set;
		}

		TList<OrganizacionActivo> OrganizacionActivoCollection
		{
			get;
			set;
		}

		/// <summary>
		/// It shares its element type with OrganizacionActivoCollection, but the two are distinct
		/// properties, so one list does not stand in for the other.
		/// </summary>
		TList<OrganizacionActivo> IdNodeOrganizacionActivoCollection_From_ActivoNodo
		{
			get;
			set;
		}

		TList<OTM> OTMCollection
		{
			get;
			set;
		}

		/// <summary>
		/// Holds Activo elements, so an item can list other Activo objects.
		/// </summary>
		TList<Activo> ActivoCollection
		{
			get;
			set;
		}

		TList<HistoricoActivoNodo> HistoricoActivoNodoCollection
		{
			get;
			set;
		}

		TList<LineaOTM> LineaOTMCollection
		{
			get;
			set;
		}

		TList<TagActivo> TagActivoCollection
		{
			get;
			set;
		}

		TList<LineaParteOTM> LineaParteOTMCollection
		{
			get;
			set;
		}

		TList<ArchivosActivos> ArchivosActivosCollection
		{
			get;
			set;
		}

		TList<ParteOTM> ParteOTMCollection
		{
			get;
			set;
		}

		TList<ActivoNodo> ActivoNodoCollection
		{
			get;
			set;
		}

		#endregion
	} // IActivo
}
