using System;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// Business Service Facade class for <see cref="FormacionPuestoTrabajo"/> (the half beside
	/// <see cref="FormacionPuestoTrabajoServiceBase"/>).
	/// </summary>
	[CLSCompliant(true)]
	public class FormacionPuestoTrabajoService : FormacionPuestoTrabajoServiceBase
	{
		private static FormacionPuestoTrabajoService instance;

		public FormacionPuestoTrabajoService()
		{
		}

		public static FormacionPuestoTrabajoService Instance
		{
			get
			{
				if (instance == null)
				{
					instance = new FormacionPuestoTrabajoService();
				}
				return instance;
			}
		}
	}
}
