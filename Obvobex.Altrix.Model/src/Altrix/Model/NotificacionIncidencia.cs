using System;  
using System.Data.SqlClient;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents a record of the 'NotificacionIncidencia'table.
	/// </summary>
	[Serializable()]
	[System.CLSCompliant(true)]
	public class NotificacionIncidencia : NotificacionIncidenciaBase
	{
		#region Constructors

     	/// <summary>
     	/// Concrete entity type; all state, tracking and copying live in
     	/// NotificacionIncidenciaBase.
     	/// </summary>
     	public NotificacionIncidencia()
		{}
      
		#endregion Constructors	

	} // End Class
 
} // End Namespace
