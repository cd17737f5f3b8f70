/*
 * Declares a record with an int key and two nullable int references, IdSysCentroProductivo and
 * IdSysDelegacion, plus Clone; either reference may be null, and no collections are declared.
 */
using System.Data.SqlClient;



namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// CentrosProductivosDelegacionCentrosProductivosDelegacion interface.
	/// 
	/// </summary>
	public interface ICentrosProductivosDelegacion
	{
    
		#region Interface Properties 

		int IdSysCentroProductivoDelegacion
		{
		  get;
		  set;
		}
		
		int? IdSysCentroProductivo
		{
		  get;
		  set;
		}
		
		int? IdSysDelegacion
		{
		  get;
		  set;
		}
		

		#endregion
		#region Clone Methods

		object Clone();	
		#endregion

		#region Source Foreign Key Property

		#endregion
	}
	
}

#region Data Properties

#endregion Data Properties
