#region Using directives

using System;



#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	///  
	///	</summary>
	[CLSCompliant(true)]
	public partial interface IDepartamentoAfectado
	{		

		///<summary>
		/// 
		///</summary>
		long IdDepartamentoAfectado
		{
			// Primary key; IdIncidencia below is a plain value, not part of the key.
			get; set;
		}
			
		///<summary>
		///  
		///</summary>
		long OriginalIdDepartamentoAfectado
		{
			get; set;
		}
		
		
		///<summary>
		/// 
		///</summary>
		long IdIncidencia
		{
			get; set;
		}
			
		///<summary>
		/// 
		///</summary>
		DateTime FechaAlta
		{
			// DateTime, not Nullable, so a record always carries a date; the default value counts
			// as a real date.
			get; set;
		}
			
		///<summary>
		/// 
		///</summary>
		string NotificadoPor
		{
			get; set;
		}
			
		///<summary>
		/// 
		///</summary>
		string IdDepartamento
		{
			get; set;
		}
			
		///<summary>
		/// 
		///</summary>
		string IdResponsableAfectacion
		{
			get; set;
		}
			
		///<summary>
		/// 
		///</summary>
		string DescripcionAfectacion
		{
			get; set;
		}
			
		///<summary>
		/// 
		///</summary>
		string MotivoEstado
		{
			get; set;
		}
			
		///<summary>
		/// 
		///</summary>
		int TipoNotificacionIncidencia
		{
			// Stored as an int, and these three state fields accept any int value.
			get; set;
		}
			
		///<summary>
		/// 
		///</summary>
		int EstadoNotificacionIncidencia
		{
			get; set;
		}
			
		///<summary>
		/// 
		///</summary>
		int EstadoEnvio
		{
			get; set;
		}
				
		#region Data Properties

		object Clone();

		#endregion

		#region Source Foreign Keys

		#endregion

		#region Target Foreign Keys

		#endregion
		
	} //End Interface

} //End namespace
