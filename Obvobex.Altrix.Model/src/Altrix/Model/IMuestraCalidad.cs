/*
 * Declares a record with an Int64 IdMuestraCC and its Original-prefixed twin. It holds article,
 * lot, dates, people, results and document references, Clone, and the Palet and Analitica rows
 * that reference it.
 */
namespace Obvobex.Altrix.Model
{	
	public interface IMuestraCalidad
	{
		#region Properties
		
		System.Int64 IdMuestraCC
		{
			get; set;
		} 
		
		System.Int64 OriginalIdMuestraCC
		{
			get; set;
		} 
		
		string Nombre
		{
			get; set;
		} 
		
		System.DateTime? FechaHoraMuestreo
		{
			get; set;
		} 
		
		System.DateTime? FechaMuestroteca
		{
			get; set;
		} 
		
		string IdTomadorMuestra
		{
			get; set;
		} 
		
		string IdUsuarioMuestroteca
		{
			get; set;
		} 
		
		System.Int32? IdNode
		{
			get; set;
		} 
		
		string IdArticulo
		{
			get; set;
		} 
		
		string IdLote
		{
			get; set;
		} 
		
		System.Int32? IdTipoMuestraCC
		{
			get; set;
		} 
		
		string ObservacionesMuestra
		{
			get; set;
		} 
		
		System.Int64? IdSysEmpresa
		{
			get; set;
		} 
		
		/// <summary>
		/// IdTabla, IdDocumento and TipoDocumento are three independent optional fields, and the
		/// contract does not require them to be set together.
		/// </summary>
		System.Int32? IdTabla
		{
			get; set;
		} 
		
		string IdDocumento
		{
			get; set;
		} 
		
		string TipoDocumento
		{
			get; set;
		} 
		
		string ResultadosMuestra
		{
			get; set;
		} 
		
		System.Int64? IdAlternativo
		{
			get; set;
		} 
		
		string ContraTipo
		{
			get; set;
		} 
		
		string RecibidaDe
		{
			get; set;
		} 
		
		string IdProyecto
		{
			get; set;
		} 
		
		string IdFabricante
		{
			get; set;
		} 
		
		/// <summary>
		/// IdMuestra is Int32?, the same base type as IMuestra.IdMuestra, so the value may be
		/// absent.
		/// </summary>
		System.Int32? IdMuestra
		{
			get; set;
		} 
		#endregion
		
		#region Methods
		
		object Clone();
		
		#endregion

		#region Source Foreign Key Property

		TList<Palet> PaletCollection
		{
			get;
			set;
		}
		
		#endregion

		#region Source Foreign Key Property

		TList<Analitica> AnaliticaCollection
		{
			get;
			set;
		}
		
		#endregion

	}
}
