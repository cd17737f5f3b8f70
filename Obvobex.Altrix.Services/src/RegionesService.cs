using System;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	///		Provides the service for the <see cref="Regiones"/> entity.
	/// </summary>
	[CLSCompliant(true)]
	public class RegionesService : RegionesServiceBase
	{
		#region Singleton Pattern Implementation

		private static RegionesService instance = null;

		/// <summary>
		/// Creates a new instance of the <see cref="RegionesService"/> class.
		/// </summary>
		/// <remarks>
		///		A shared instance of this class can be retrieved through the static Instance property.
		/// </remarks>
		public RegionesService() : base()
		{
		}

		/// <summary>
		/// Gets the current instance of the <see cref="RegionesService"/> class.
		/// </summary>
		public static RegionesService Instance
		{
			// The instance is created lazily on first read without a lock, so two threads reading
			// it at once can each build their own instance; only the last one stored stays shared.
			get 
			{ 
				if( instance == null )
				{
					instance = new RegionesService();
				}
				return instance;
			}
		}

		#endregion Singleton Pattern Implementation
	} // End RegionesService

} // End Namespace
