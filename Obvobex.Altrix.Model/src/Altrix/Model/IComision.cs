/*
 * Declares IdRepresentante, TipoComision, FactorComision, ImporteComision, FactorCambioDivisas and
 * IdMonedaComision with no key and no Clone; IComisionDocument builds on it.
 */
using System;



namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// ComisionComision interface.
	/// 
	/// </summary>
	public interface IComision
	{
    
		#region Interface Properties 

		System.String IdRepresentante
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
		
		decimal FactorCambioDivisas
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

	}
	
}

#region Data Properties

#endregion Data Properties
