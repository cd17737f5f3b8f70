using System;

namespace Obvobex.Altrix.Services
{
	#region CategoriasAuditoriasService
	
	/// <summary>
	/// Represents the service class that 
	/// works on a <see cref="Obvobex.Altrix.Model.CategoriaAuditoria"/> instance.
	/// A shared instance is accessible through the <see cref="Instance"/> property.
	/// </summary>
	[CLSCompliant(true)]
	public class CategoriasAuditoriasService : CategoriasAuditoriasServiceBase
	{	
		// Singleton code
		private static CategoriasAuditoriasService instance = null;
		
		/// <summary>
		/// Static constructor.
		/// </summary>
		static CategoriasAuditoriasService(){}
		
		/// <summary>
		/// Returns an instance of this class.
		/// </summary>
		public static CategoriasAuditoriasService Instance
		{
			get 
			{ 
				// The instance is created lazily on the first read of Instance and reused on every
				// later call.
				if( instance == null )
					instance = new CategoriasAuditoriasService();
				
				return instance; 
			}
		}
	}
	#endregion
}
