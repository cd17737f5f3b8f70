using System;
using System.Data.SqlClient;

using System.Data.Common;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Services
{
	#region TitulacionService

	/// <summary>
	///	The service class for the <see cref="Titulacion"/> entity.
	/// </summary>
	[CLSCompliant(true)]
	public class TitulacionService : TitulacionServiceBase
	{
	
		/// <summary>
		/// Holds the shared instance. It stays null until Instance is first read.
		/// </summary>
		private static TitulacionService instance;

		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TitulacionService"/> class.
		/// </summary>
		public TitulacionService()
		{
		}

		/// <summary>
		/// Initializes the <see cref="TitulacionService"/> class.
		/// </summary>
		static TitulacionService()
		{
		}
		
		/// <summary>
		/// Gets the singleton instance of the <see cref="TitulacionService"/> service class.
		/// </summary>
		/// <value>An instance of the <see cref="TitulacionService"/> class.</value>
		/// <remarks>Makes the service class a Singleton (Shared instance in .net)
		/// <para>
		/// You are not obligated to used this singleton instance.
		/// You can still make use of the default constructor as all business objects are stateless.
		/// </para></remarks>
		public static TitulacionService Instance
		{
			get 
			{  
				// The instance is created on the first read of this property. Later reads return
				// that same object.
				if (instance == null)
				{
					instance = new TitulacionService();
				}
				return instance;
			}
		}	
		#endregion
	}	
	#endregion
}
