/*
 * Declares a record with an Int32 IdNoConformidad and its Original-prefixed twin, a text,
 * observations, several string Id codes, Clone, and three lists of rows that reference it.
 */
namespace Obvobex.Altrix.Model
{	
	public interface INoConformidad
	{
		#region Properties
		
		System.Int32 IdNoConformidad
		{
			get; set;
		} 
		
		System.Int32 OriginalIdNoConformidad
		{
			get; set;
		} 
		
		string NoConformidad
		{
			get; set;
		} 
		
		string IdFamiliaNC
		{
			get; set;
		} 
		
		string Observaciones
		{
			get; set;
		} 
		
		string IdSubFamiliaNC
		{
			get; set;
		} 
		
		string IdIndicadorNC
		{
			get; set;
		} 
		
		string IdIndicadorNCProveedor
		{
			get; set;
		} 
		
		string IdIndicadorNCInternas
		{
			get; set;
		} 
		#endregion
		
		#region Methods
		
		object Clone();
		
		#endregion

		#region Source Foreign Key Property

		/// <summary>
		/// Each row in this list carries IObjetoNoConformidad.IdNoConformidad, which is a
		/// non-nullable Int32, so every such row holds a value for it.
		/// </summary>
		TList<ObjetoNoConformidad> ObjetoNoConformidadCollection
		{
			get;
			set;
		}
		
		#endregion

		#region Source Foreign Key Property

		TList<LineaIncidencia> LineaIncidenciaCollection
		{
			get;
			set;
		}
		
		#endregion

		#region Source Foreign Key Property

		TList<LineaPlantillaIncidencia> LineaPlantillaIncidenciaCollection
		{
			get;
			set;
		}
		
		#endregion

	}
}
