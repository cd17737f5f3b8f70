/*
 * Declares a record with an Int64 IdSysNotificacionItem, optional IdTabla, IdDocumento and
 * IdEmpleado, and Clone; it has no Original-prefixed twin.
 */
namespace Obvobex.Altrix.Model
{	
	public interface INotificacionesItems
	{
		#region Properties
		
		System.Int64 IdSysNotificacionItem
		{
			get; set;
		} 
		
		System.Int32? IdTabla
		{
			get; set;
		} 
		
		string IdDocumento
		{
			get; set;
		} 
		
		string IdEmpleado
		{
			get; set;
		} 
		#endregion
		
		#region Methods
		
		object Clone();
		
		#endregion
	}
}
