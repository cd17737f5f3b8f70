/*
 * Hands out one shared service instance, created on first read of Instance. The public constructor
 * still lets callers build separate instances, and all data operations come from the base class.
 */
using System;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Core.Services;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// 	The concrete service class for working with <see cref="Obvobex.Altrix.Model.GPTipoIncompatibilidad"/> objects.
	///</summary>
	[CLSCompliant(true)]
	public class GPTipoIncompatibilidadService	: Obvobex.Altrix.Services.GPTipoIncompatibilidadServiceBase
	{
		/// <summary>
		/// Stays null until Instance is first read, then holds the shared object for later reads.
		/// </summary>
		private static GPTipoIncompatibilidadService instance;
		public GPTipoIncompatibilidadService() : base()
		{
		}
		
		static GPTipoIncompatibilidadService()
		{
		}
		
		public static GPTipoIncompatibilidadService Instance
		{
		    get
		    {
				if (instance == null)
				{
		             instance = new GPTipoIncompatibilidadService();
				}
		        return instance;
		    }
		}

	}
}
