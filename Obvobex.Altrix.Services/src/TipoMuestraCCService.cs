using System;
using System.Xml.Serialization;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Core;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// The service layer object for the <see cref="TipoMuestraCC"/> class.
	/// </summary>
	[CLSCompliant(true)]
	public class TipoMuestraCCService : TipoMuestraCCServiceBase
	{
		static TipoMuestraCCService instance;

		/// <summary>
		/// A Singleton design pattern that returns an instance of 
		/// <see cref="TipoMuestraCCService"/> class
		/// </summary>
		public static TipoMuestraCCService Instance
		{
			get
			{
				if (instance == null)
				{
					// Lazy creation with no lock: concurrent first calls may each create an
					// instance, and only the last assignment is kept.
					instance = new TipoMuestraCCService();
				}
				return instance;
			}
		}
	}
}
