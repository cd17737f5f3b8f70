/*
 * Exposes one lazily created, shared ContinenteService through the static Instance property; the
 * class adds nothing else to ContinenteServiceBase.
 */
using System;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// Represents the DataRepository.ContinenteService class.
	/// Inherits from ContinenteServiceBase.
	/// </summary>
	[CLSCompliant(true)]
	public class ContinenteService : ContinenteServiceBase
	{
		static ContinenteService instance;
		public static ContinenteService Instance{
			get {

				// The first read creates the instance, and every later read returns that same
				// object.
				if(instance == null)
					instance = new ContinenteService();
				return instance;
			}
		}
	}
}
