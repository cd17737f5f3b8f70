/*
 * Declares a Cobro record with a long key and companion OriginalIdSysCobro, a non-nullable long
 * IdSysFactura, amount and date, an optional IdVencimiento, bank details, notes, type and state,
 * plus Clone; it declares no collections.
 */
using System;
using System.Data.SqlClient;



namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// CobroCobro interface.
	/// 
	/// </summary>
	public interface ICobro
	{
    
		#region Interface Properties 

		long IdSysCobro
		{
		  get;
		  set;
		}
		
		long OriginalIdSysCobro
		{
		  get;
		  set;
		}
		
		long IdSysFactura
		{
		  get;
		  set;
		}
		
		decimal ImporteCobro
		{
		  get;
		  set;
		}
		
		System.DateTime FechaCobro
		{
		  get;
		  set;
		}
		
		long? IdVencimiento
		{
		  get;
		  set;
		}
		
		System.String IdCuentaBancaria
		{
		  get;
		  set;
		}
		
		System.String IdBanco
		{
		  get;
		  set;
		}
		
		System.String IdOficinaBanco
		{
		  get;
		  set;
		}
		
		/// <summary>
		/// Carries DC and CCC like IClientes, but declares no IBAN member.
		/// </summary>
		System.String DC
		{
		  get;
		  set;
		}
		
		System.String CCC
		{
		  get;
		  set;
		}
		
		System.String Observaciones
		{
		  get;
		  set;
		}
		
		/// <summary>
		/// IdTipoCobro is nullable, but EstadoCobro below is a plain int that always holds a
		/// number.
		/// </summary>
		int? IdTipoCobro
		{
		  get;
		  set;
		}
		
		int EstadoCobro
		{
		  get;
		  set;
		}
		

		#endregion
		#region Clone Methods

		object Clone();	
		#endregion
	}
	
}

#region Data Properties

#endregion Data Properties
