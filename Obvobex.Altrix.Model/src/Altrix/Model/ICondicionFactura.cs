/*
 * Declares a CondicionFactura record with an int key, OriginalIdCondicionFactura, a text field and
 * Clone, plus settable lists of FacturacionContrato, FacturacionOferta and
 * FacturacionContratoCompra.
 */
using System;
using System.Data.SqlClient;



namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// CondicionFacturaCondicionFactura interface.
	/// 
	/// </summary>
	public interface ICondicionFactura
	{
    
		#region Interface Properties 

		int IdCondicionFactura
		{
		  get;
		  set;
		}
		
		int OriginalIdCondicionFactura
		{
		  get;
		  set;
		}
		
		System.String CondicionFactura
		{
		  get;
		  set;
		}
		

		#endregion
		#region Clone Methods

		object Clone();	
		#endregion

		#region Source Foreign Key Property

		/// <summary>
		/// Three separate TList properties; each can be replaced on its own through its setter.
		/// </summary>
		TList<FacturacionContrato> FacturacionContratoCollection
		{
			get;
			set;
		}

		TList<FacturacionOferta> FacturacionOfertaCollection
		{
			get;
			set;
		}

		TList<FacturacionContratoCompra> FacturacionContratoCompraCollection
		{
			get;
			set;
		}
		#endregion
	}
	
}

#region Data Properties

#endregion Data Properties
