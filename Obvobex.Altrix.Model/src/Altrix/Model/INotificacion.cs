/*
 * Declares a record with an Int64 IdNotificacion and its Original-prefixed twin. It holds a date,
 * De, Para, Asunto, Cuerpo, two Int32 codes, CommandName, an optional FechaFinVigencia, Clone and
 * two lists.
 */
namespace Obvobex.Altrix.Model
{	
	public interface INotificacion
	{
		#region Properties
		
		System.Int64 IdNotificacion
		{
			get; set;
		} 
		
		System.Int64 OriginalIdNotificacion
		{
			get; set;
		} 
		
		System.DateTime Fecha
		{
			get; set;
		} 
		
		string De
		{
			get; set;
		} 
		
		string Para
		{
			get; set;
		} 
		
		string Asunto
		{
			get; set;
		} 
		
		string Cuerpo
		{
			get; set;
		} 
		
		System.Int32 TipoNotificacion
		{
			get; set;
		} 
		
		System.Int32 ModoNotificacion
		{
			get; set;
		} 
		
		string CommandName
		{
			get; set;
		} 
		
		System.DateTime? FechaFinVigencia
		{
			get; set;
		} 
		#endregion
		
		#region Methods
		
		object Clone();
		
		#endregion

		#region Source Foreign Key Property

		TList<EstadoNotificacion> EstadoNotificacionCollection
		{
			get;
			set;
		}
		
		#endregion

		#region Source Foreign Key Property

		/// <summary>
		/// These Usuarios are reached through EstadoNotificacion rows, as the _From_ suffix names,
		/// and not through a direct column. EstadoNotificacionCollection holds those linking rows.
		/// </summary>
		TList<Usuarios> IdUsuarioUsuariosCollection_From_EstadoNotificacion
		{
			get;
			set;
		}
		
		#endregion

	}
}
