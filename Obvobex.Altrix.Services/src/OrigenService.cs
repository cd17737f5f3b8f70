using System;
using System.ComponentModel; // DataObjectAttribute

#region
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;
#endregion






namespace Obvobex.Altrix.Services 
{
	/// <summary>
	/// Proporciona métodos de servicio para Origen la entidad de lógica de dominio. 
	///</summary>
	[CLSCompliant(true)]
	public class OrigenService : OrigenServiceBase
	{
		/// <summary>
		/// This field holds the shared instance. It stays null until Instance is first read.
		/// </summary>
		private static OrigenService instance = null;

		public OrigenService()
		{
		
		}

		/// <summary>
		/// This returns the shared OrigenService. The public constructor still allows separate
		/// instances to be created.
		/// </summary>
		public static OrigenService Instance
		{
			get
			{
				// The instance is created lazily on first access and reused afterwards.
				if(instance == null)
					instance = new OrigenService();			
			
				return instance;
			}
		}
	} // end class

} // end namespace
