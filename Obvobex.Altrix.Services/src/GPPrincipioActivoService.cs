using System;
using System.Security.Principal;
using System.Web;

using Obvobex.Altrix.Core;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Properties;

namespace Obvobex.Altrix.Services 
{
	/// <summary>
	///		This class is used to expose CRUD operations for the <see cref="GPPrincipioActivo"/> object.
	/// </summary>
	[CLSCompliant(true)]
	public class GPPrincipioActivoService : GPPrincipioActivoServiceBase
	{
		#region Constructors
		/// <summary>
		/// 	Creates a new <see cref="GPPrincipioActivoService"/> instance.
		/// </summary>
		public GPPrincipioActivoService() : base()
		{
		}
		#endregion
	
		#region Instance
		/// <summary>
		/// The lazily created shared instance is not guarded by a lock, so two threads reaching the
		/// first access together may each create one; only the last assignment is kept.
		/// </summary>
		private static GPPrincipioActivoService instance;
		public static GPPrincipioActivoService Instance
		{
			get
			{
				if (instance == null)
				{
					instance = new GPPrincipioActivoService();
				}
				return instance;
			}
		}
		#endregion Instance
	} // end class
} // end namespace
