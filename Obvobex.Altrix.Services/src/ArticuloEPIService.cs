#region Using Directives
using System;

using Obvobex.Altrix.Core;
#endregion

namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// Provides Singleton-like behavior to the ArticuloEPIService.
	/// </summary>
	[CLSCompliant(true)]
	public class ArticuloEPIService : ArticuloEPIServiceBase
	{
		#region Singleton Implementation

		private static ArticuloEPIService instance = null;
		
		/// <summary>
		/// Initializes a static read-only instance
		/// </summary>
		public static ArticuloEPIService Instance
		{
			get 
			{
				// The instance is created on first access and reused after that. The public
				// constructor still allows other, separate instances.
				if(instance == null)
					instance = new ArticuloEPIService();
			 
					return instance;
			}
		}

		/// <summary>
		/// Public Constructor 
		/// </summary>
		public ArticuloEPIService(){}
		
		#endregion
	}
}
