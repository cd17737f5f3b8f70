/*
 * Gives callers one shared service object, built the first time Instance is read and reused
 * afterwards, while the public constructor still allows separate instances.
 */
using System;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Services
{	
	/// <summary>
	/// Service for the CuentasContablesGenericas entity.
	/// </summary>
	[System.CLSCompliant(true)]
	public class CuentasContablesGenericasService : CuentasContablesGenericasServiceBase
	{

		#region Singleton Instance
		/// <summary>
		/// Stays null until Instance is first read, then holds the object it returns.
		/// </summary>
		private static CuentasContablesGenericasService instance;		
		public CuentasContablesGenericasService()
		{
		}

		public static CuentasContablesGenericasService Instance
		{
			get
			{
				// Only the first read creates the instance.
				if(instance == null){
					instance = new CuentasContablesGenericasService();
				}
				return instance;
			}
		}

		#endregion Singleton Instance

	}
}
