#region using directives

using System;
using System.Data.SqlClient;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

#endregion

namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// This class is the service of the <see cref="TipoFormacion"/> entity.
	/// </summary>
	[CLSCompliant(true)]
	public class TipoFormacionService : Obvobex.Altrix.Services.TipoFormacionServiceBase
	{
		#region Constructors
		/// <summary>
		/// An explicit static constructor, even an empty one, stops the runtime from running static
		/// field initializers early.
		/// </summary>
		static TipoFormacionService()
		{
		}

		/// <summary>
		/// The default instance of this class, use it for a cleaner code.
		/// </summary>
		public static Obvobex.Altrix.Services.TipoFormacionService Instance 
		{		
			get 
			{
				// The instance is created on first access rather than when the type loads.
				if (_instance == null)
					_instance = new TipoFormacionService();
				
				return _instance; 	
			} 	
		}
		/// <summary>
		/// Holds the shared instance that Instance returns once it has been created.
		/// </summary>
		private static Obvobex.Altrix.Services.TipoFormacionService _instance;
		#endregion
	}
}
