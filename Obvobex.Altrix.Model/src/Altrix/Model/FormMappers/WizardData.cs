using System;
using System.Collections.Generic;

namespace Obvobex.Altrix.Model.FormMappers
{
	/// <summary>
	/// What the analysis wizard hands to AnaliticaService.CreaAnaliticas: for each article the
	/// templates chosen and how many samples to take.
	/// </summary>
	[Serializable]
	public class CreateAnalyticsWizardData
	{
		[Serializable]
		public class Parametro
		{
			public string IdParametroCC { get; set; }
		}

		[Serializable]
		public class Plantilla
		{
			public int IdPlantillaAnalitica { get; set; }
			public bool Seleccionar { get; set; }
			/// <summary>The sample numbers (1-based) the template applies to; empty means all.</summary>
			public List<int> ListaMuestras { get; set; }
			public List<Parametro> Parametros { get; set; } = new List<Parametro>();
		}

		[Serializable]
		public class Articulo
		{
			public string IdArticulo { get; set; }
			public string Nombre { get; set; }
			public string IdLote { get; set; }
			public int IdTabla { get; set; }
			public string TipoDocumento { get; set; }
			public string IdDocumento { get; set; }
			public int Elementos { get; set; }
			public int Frecuencia { get; set; }
			public List<Plantilla> Plantillas { get; set; } = new List<Plantilla>();
		}

		public long? IdMuestraCC { get; set; }
		public DateTime? FechaAnalitica { get; set; }
		public bool GenerarNombre { get; set; }
		public List<Articulo> Articulos { get; set; } = new List<Articulo>();
	}

	/// <summary>The filter of the commission tracking query (FacturasService.ObtieneFacturasPorRepresentante).</summary>
	[Serializable]
	public class ComissionTrackingData
	{
		public DateTime? Desde { get; set; }
		public DateTime? Hasta { get; set; }
		public string IdRepresentante { get; set; }
		public bool SoloPendientes { get; set; }
	}

	/// <summary>
	/// What the transport-order wizard gives for an order from a container; its values with a
	/// Transporte column's name are copied to the order (EntityUtil.CopyEntityValues).
	/// </summary>
	[Serializable]
	public class CreaOTContenedorItemWizardData
	{
		public Contenedor Contenedor { get; set; }
		public DateTime? FechaOrden { get; set; }
		public int? IdSysAlmacenDestino { get; set; }
		public string IdLoteDestino { get; set; }
	}

	/// <summary>One unloading of an import: the container and when it is expected.</summary>
	[Serializable]
	public class CreaOTImportacionWizardDataDescarga
	{
		public long? IdSysContenedor { get; set; }
		public DateTime? FechaHoraDescargaEstimada { get; set; }
	}

	/// <summary>
	/// What the transport-order wizard gives for an import: one order per unloading, with the
	/// values that have a Transporte column's name copied to each.
	/// </summary>
	[Serializable]
	public class CreaOTImportacionWizardData
	{
		public DateTime? FechaHoraCarga { get; set; }
		public int? IdSysAlmacenDestino { get; set; }
		public short? EstibadoresDestino { get; set; }
		public List<CreaOTImportacionWizardDataDescarga> ListaDescarga { get; set; } = new List<CreaOTImportacionWizardDataDescarga>();
	}
}
