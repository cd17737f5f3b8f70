#region Using Directives
using System;

#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This interface start
	/// </summary>
	#region IGPBatch Interface
	public interface IGPBatch
	{
		#region Properties

				/// <summary>
		/// Get or set the IdBatch property.
		/// </summary>
		int IdBatch {get; set; }
				/// <summary>
		/// Get or set the original value of the IdBatch property.
		/// </summary>
		int OriginalIdBatch {get; set; }
				/// <summary>
		/// Get or set the IdSysArticulo property.
		/// </summary>
		long IdSysArticulo {get; set; }
				/// <summary>
		/// Get or set the FechaInicio property.
		/// </summary>
		DateTime FechaInicio {get; set; }
				/// <summary>
		/// Get or set the FechaFin property.
		/// </summary>
		DateTime? FechaFin {get; set; }
				/// <summary>
		/// Get or set the Unidades property.
		/// </summary>
		decimal? Unidades {get; set; }
				/// <summary>
		/// Get or set the UnidadesProg property.
		/// </summary>
		decimal UnidadesProg {get; set; }
				/// <summary>
		/// Get or set the IdSysSiloDestino property.
		/// </summary>
		int? IdSysSiloDestino {get; set; }
				/// <summary>
		/// Get or set the Medicado property.
		/// </summary>
		bool Medicado {get; set; }
				/// <summary>
		/// Get or set the Manual property.
		/// </summary>
		bool Manual {get; set; }
				/// <summary>
		/// Get or set the IdParteOF property.
		/// </summary>
		long IdParteOF {get; set; }
				/// <summary>
		/// Get or set the IdOF property.
		/// </summary>
		long IdOF {get; set; }
				/// <summary>
		/// Get or set the IdGPArticulo property.
		/// </summary>
		long? IdGPArticulo {get; set; }
				/// <summary>
		/// Get or set the IdSysFormula property.
		/// </summary>
		long IdSysFormula {get; set; }
				/// <summary>
		/// Get or set the IdOP property.
		/// </summary>
		long? IdOP {get; set; }
				/// <summary>
		/// Get or set the IdGranulacion property.
		/// </summary>
		long? IdGranulacion {get; set; }
		#endregion

		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		object Clone();

		#region Collections

		/// <summary>
		/// Detail rows of this batch; Unidades stays null until a quantity is recorded, while
		/// UnidadesProg is always set.
		/// </summary>
		TList<GPDetalleBatch> GPDetalleBatchCollection {get; set;}

		#endregion
	} // end interface
	#endregion
} // end namespace
