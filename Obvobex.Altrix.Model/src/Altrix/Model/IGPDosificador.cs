/*
 * Describes a dosing unit with its key, names, type, optional node, weight limits, treatment and
 * ordering, plus five settable lists of related rows. DosificadorNodoCollection and the
 * _From_DosificadorNodo list both go through DosificadorNodo; the second reaches
 * OrganizacionActivo rows via that link type.
 */
namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This interface represent the structure of table GPDosificador
	/// </summary>
	public interface IGPDosificador
	{

		#region Properties

		int IdDosificador { get; set; }

		int OriginalIdDosificador { get; set; }
		
		string Dosificador { get; set; }
		
		string NombreAbreviado { get; set; }
		
		int IdTipoDosificador { get; set; }
		
		int? IdNode { get; set; }
		
		decimal? PesoMax { get; set; }
		
		/// <summary>
		/// PesoMax and PesoMin are independent nullable values, and nothing here keeps PesoMin at
		/// or below PesoMax.
		/// </summary>
		decimal? PesoMin { get; set; }
		
		int? IdTratamiento { get; set; }
		
		decimal? PesoPorImpulso { get; set; }
		
		int? OrdenDosificador { get; set; }

		#endregion
		
		#region Methods

		object Clone();

		#endregion

		#region Foreign Collections

		TList<OrganizacionActivo> IdNodeOrganizacionActivoCollection_From_DosificadorNodo { get; set; }
		TList<GPComposicionOP> GPComposicionOPCollection { get; set; }
		TList<DosificadorNodo> DosificadorNodoCollection { get; set; }
		TList<GPDetalleBatch> GPDetalleBatchCollection { get; set; }
		TList<GPSilo> GPSiloCollection { get; set; }

		#endregion

	} // end interface
} // end namespace
