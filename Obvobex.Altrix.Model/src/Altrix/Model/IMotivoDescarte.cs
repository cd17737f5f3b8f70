/*
 * Declares a lookup record with an Int32 IdMotivoDescarte and its Original-prefixed twin, a
 * MotivoDescarte text, Clone, and the SeguimientoCampanyaEmpresa rows that reference it.
 */
namespace Obvobex.Altrix.Model
{	
	public interface IMotivoDescarte
	{
		#region Properties
		
		System.Int32 IdMotivoDescarte
		{
			get; set;
		} 
		
		System.Int32 OriginalIdMotivoDescarte
		{
			get; set;
		} 
		
		string MotivoDescarte
		{
			get; set;
		} 
		
		#endregion
		
		#region Methods
		
		object Clone();
		
		#endregion

		#region Source Foreign Key Property

		TList<SeguimientoCampanyaEmpresa> SeguimientoCampanyaEmpresaCollection
		{
			get;
			set;
		}
		
		#endregion

	}
}
