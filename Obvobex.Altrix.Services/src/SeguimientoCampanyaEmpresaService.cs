using System;

namespace Obvobex.Altrix.Services
{
		#region SeguimientoCampanyaEmpresaService

	/// <summary>
	/// Represents the data-access logic for the <c cref="SeguimientoCampanyaEmpresa"/> object. 
	///	Allows you to Find objects by filter parameters, using predicates. 
	/// </summary>
	/// <remarks>
	/// 	To override the <see cref="SeguimientoCampanyaEmpresaServiceBase"/> methods, or to extend the class please 
	/// 	create a new class which derives from the <see cref="SeguimientoCampanyaEmpresaServiceBase"/> class.
	/// </remarks>
	[CLSCompliant(true)]
	public class SeguimientoCampanyaEmpresaService: SeguimientoCampanyaEmpresaServiceBase
	{
		#region Singleton Implementation
		/// <summary>
		/// Created lazily by Instance without locking, so concurrent first calls can build more
		/// than one instance.
		/// </summary>
		private static SeguimientoCampanyaEmpresaService instance = null;
		
		/// <summary>
		/// Adds no members; all behaviour comes from SeguimientoCampanyaEmpresaServiceBase.
		/// </summary>
		public SeguimientoCampanyaEmpresaService() : base() 
		{
		}
		
		/// <summary>
		/// Lazy singleton. Code that creates its own instance with the public constructor gets a
		/// separate object from this one.
		/// </summary>
		public static SeguimientoCampanyaEmpresaService Instance
		{
			get
			{			
				if (instance == null)
				{
					instance = new SeguimientoCampanyaEmpresaService();
				}
				return instance;
			}
		}
	
		#endregion Singleton Implementation
	} // end class
		#endregion SeguimientoCampanyaEmpresaService
} // end namespace
