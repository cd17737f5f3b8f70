/*
 * Hands out one shared AccionesSATService through Instance, creating it on first use and otherwise
 * keeping the behavior inherited from AccionesSATServiceBase.
 */
using System;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Services
{	
	/// <summary>
	/// Implementation of AccionesSATService
	/// </summary>
	[CLSCompliant(true)]
	public class AccionesSATService : AccionesSATServiceBase
	{
		static AccionesSATService instance;
		public AccionesSATService()
		{
		}
		
		public static AccionesSATService Instance
		{ 
			get
			{
				// The first read of Instance builds the object, and every later read returns that
				// same object.
				if( instance  == null)
				{
					instance = new AccionesSATService();
				}
				return instance;
			}
		}
	}
}
