/*
 * Declares a Comisionista record with a long key, an IdTabla and IdDocumento pair, an optional
 * second pair, commission type, factor, amount and currency, and Clone.
 */
using System;
using System.Data.SqlClient;



namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// ComisionistaComisionista interface.
	/// 
	/// </summary>
	public interface IComisionista
	{
    
		#region Interface Properties 

		long IdComisionista
		{
		  get;
		  set;
		}
		
		int IdTabla
		{
		  get;
		  set;
		}
		
		System.String IdDocumento
		{
		  get;
		  set;
		}
		
		/// <summary>
		/// IdTabla2 is nullable while IdTabla is a plain int, so only the second pair can lack a
		/// table number.
		/// </summary>
		int? IdTabla2
		{
		  get;
		  set;
		}
		
		System.String IdDocumento2
		{
		  get;
		  set;
		}
		
		int TipoComision
		{
		  get;
		  set;
		}
		
		decimal FactorComision
		{
		  get;
		  set;
		}
		
		decimal ImporteComision
		{
		  get;
		  set;
		}
		
		System.String IdMonedaComision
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
