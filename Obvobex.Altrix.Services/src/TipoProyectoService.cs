namespace Obvobex.Altrix.Services
{
	using System;

	using Obvobex.Altrix.Core;
	using Obvobex.Altrix.Core.Security;

	using Obvobex.Altrix.Model;
	using Obvobex.Altrix.Data;
	using Obvobex.Altrix.Services;


	/// <summary>
	///	The service for TipoProyecto, exposed as a singleton.
	///	It inherits from TipoProyectoServiceBase
	/// </summary>
	[System.CLSCompliantAttribute(true)]
	public class TipoProyectoService : TipoProyectoServiceBase
	{
		/// <summary>
		/// Null until Instance is first read.
		/// </summary>
		private static TipoProyectoService instance = null;
	
		public TipoProyectoService() 
			: base()
		{
		}
	
		/// <summary>
		/// Lazily created singleton without locking; concurrent first reads can each create an
		/// instance.
		/// </summary>
		public static TipoProyectoService Instance
		{
			get 
			{
				if(instance==null) instance = new TipoProyectoService();
				return instance;
			}
		}
	}
}
