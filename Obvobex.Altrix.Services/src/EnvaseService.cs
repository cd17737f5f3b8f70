using System;

namespace Obvobex.Altrix.Services
{	
	#region EnvaseService

	/// <summary>
	/// Provee métodos (capa de servicio) para el manejo de la entidad 'Envase'.
	/// </summary>
	[CLSCompliant(true)]
	public class EnvaseService : EnvaseServiceBase
	{	
		private static EnvaseService instance;
				
		/// <summary>
		/// El singleton de la clase.
		/// </summary>
		public static EnvaseService Instance
		{
			get
			{
				// Created lazily on first access; the check is not locked, so two threads arriving
				// together can each build an instance and one of them is replaced.
				if(instance == null) instance = new EnvaseService();
				return instance;
			}
		}
	}
	
	#endregion
}
