/*
 * Declares a Continente record with an int key, OriginalIdContinente, a name and Clone, plus
 * settable lists of LineasContratosCompra, Paises, Proveedor and Clientes.
 */
using System;
using System.Data.SqlClient;



namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// ContinenteContinente interface.
	/// 
	/// </summary>
	public interface IContinente
	{
    
		#region Interface Properties 

		int IdContinente
		{
		  get;
		  set;
		}
		
		int OriginalIdContinente
		{
		  get;
		  set;
		}
		
		System.String Continente
		{
		  get;
		  set;
		}
		

		#endregion
		#region Clone Methods

		object Clone();	
		#endregion

		#region Source Foreign Key Property

		TList<LineasContratosCompra> LineasContratosCompraCollection
		{
			get;
			set;
		}

		TList<Paises> PaisesCollection
		{
			get;
			set;
		}

		TList<Proveedor> ProveedorCollection
		{
			get;
			set;
		}

		/// <summary>
		/// IClientes declares IdContinente as int?, a nullable counterpart of this int key.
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
