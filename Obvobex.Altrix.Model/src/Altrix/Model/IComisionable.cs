/*
 * Declares commission amounts, currency, exchange factor and type for an object, plus a read-only
 * Items list.
 */
using System;
using System.Collections;


namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// ComisionableComisionable interface.
	/// 
	/// </summary>
	public interface IComisionable
	{
     
		#region Interface Properties 

		decimal ImporteComisionable
		{
		  get;
		  set;
		}
		
		decimal ImporteComision
		{
		  get;
		  set;
		}
		
		System.String IdMoneda
		{
		  get;
		  set;
		}
		
		decimal FactorCambioDivisas
		{
		  get;
		  set;
		}
		
		int TipoComision
		{
		  get;
		  set;
		}
		
		/// <summary>
		/// Nullable here, unlike the decimal FactorComision in IComision and IClientes.
		/// </summary>
		decimal? FactorComision
		{
		  get;
		  set;
		}

		/// <summary>
		/// Non-generic IList with only a getter, so elements come back as object.
		/// </summary>
		IList Items{get;}

		#endregion

		#region Source Foreign Key Property

		#endregion
	}
	
}

#region Data Properties

#endregion Data Properties
