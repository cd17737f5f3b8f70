using System;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Services
{
	/// <summary>	
	/// This class is the service class for the ComandoProgramado entity.
	/// </summary>	
	[CLSCompliant(true)]
	public class ComandoProgramadoService : ComandoProgramadoServiceBase
	{
		static ComandoProgramadoService instance;

		static ComandoProgramadoService()
		{
		}

		public ComandoProgramadoService()
		{
		}

		public static ComandoProgramadoService Instance
		{
			get
			{
				// The instance is created on first access and the same one is returned afterwards.
				if (instance == null)
					instance = new ComandoProgramadoService();

				return instance;
			}
		}
	}
} // end namespace
