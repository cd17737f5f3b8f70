using System;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// Perform Database Operation for ExclusionesPalet.
	/// </summary>
	[CLSCompliant(true)]
	public class ExclusionesPaletService : ExclusionesPaletServiceBase
	{
		/// <summary>
		/// Created on first use through Instance and shared from then on.
		/// </summary>
		private static ExclusionesPaletService instance;
		/// <summary>
		/// Exclusiones PaletService singleton.
		/// </summary>
		public static ExclusionesPaletService Instance
		{
			get
			{
				// A new instance is created only when none exists yet; after that the same object
				// is returned.
				if (instance == null)
				{
					instance = new ExclusionesPaletService();
				}
				return instance;
			}
		}
	}
}
