/*
 * Declares a ClasificacionCliente record keyed by a string IdClasificacionCliente with a companion
 * OriginalIdClasificacionCliente, its text and Clone, plus settable TList collections of Muestra
 * and Clientes.
 */
using System;
using System.Data.SqlClient;



namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// ClasificacionClienteClasificacionCliente interface.
	/// 
	/// </summary>
	public interface IClasificacionCliente
	{
    
		#region Interface Properties 

		System.String IdClasificacionCliente
		{
		  get;
		  set;
		}
		
		System.String OriginalIdClasificacionCliente
		{
		  get;
		  set;
		}
		
		System.String ClasificacionCliente
		{
		  get;
		  set;
		}
		

		#endregion
		#region Clone Methods

		object Clone();	
		#endregion

		#region Source Foreign Key Property

		TList<Muestra> MuestraCollection
		{
			get;
			set;
		}

		/// <summary>
		/// IClientes declares a string IdClasificacionCliente of the same type as this key.
		/// </summary>
		TList<Clientes> ClientesCollection
		{
			get;
			set;
		}
		#endregion
	}
	
}

#region Data Properties

#endregion Data Properties
