/*
 * Declares a ClasificacionProveedor record keyed by a string with a companion
 * OriginalIdClasificacionProveedor, its text and Clone, plus one settable TList of Proveedor.
 */
using System;
using System.Data.SqlClient;



namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// ClasificacionProveedorClasificacionProveedor interface.
	/// 
	/// </summary>
	public interface IClasificacionProveedor
	{
    
		#region Interface Properties 

		/// <summary>
		/// String key rather than a number; IClasificacionCliente has the same shape.
		/// </summary>
		System.String IdClasificacionProveedor
		{
		  get;
		  set;
		}
		
		System.String OriginalIdClasificacionProveedor
		{
		  get;
		  set;
		}
		
		System.String ClasificacionProveedor
		{
		  get;
		  set;
		}
		

		#endregion
		#region Clone Methods

		object Clone();	
		#endregion

		#region Source Foreign Key Property

		TList<Proveedor> ProveedorCollection
		{
			get;
			set;
		}
		#endregion
	}
	
}

#region Data Properties

#endregion Data Properties
