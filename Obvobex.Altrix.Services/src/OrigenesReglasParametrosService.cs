using System;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// Provides BLL functionality for <see cref="Obvobex.Altrix.Model.OrigenesReglasParametros"/>.
	/// </summary>
	[CLSCompliant(true)]
	public class OrigenesReglasParametrosService : OrigenesReglasParametrosServiceBase
	{
		#region Static instance property - cache for the Service object
		
		/// <summary>
		/// Cached instance, created lazily on first access to Instance.
		/// </summary>
		private static OrigenesReglasParametrosService instance;
	
		/// <summary>
		/// Gets the Service value.
		/// </summary>
		public static OrigenesReglasParametrosService Instance
		{
			get 
			{
				// Creates the instance on first use. Later reads return the same object.
				if( instance == null)
				{
					instance = new OrigenesReglasParametrosService();
				}
				return instance;
			}
		}
		#endregion

		#region Constructors

		/// <summary>
		/// An empty static constructor: the type has no static initialisation beyond the null
		/// field.
		/// </summary>
		static OrigenesReglasParametrosService()
		{
		}
		
		/// <summary>
		///	Creates a new <see cref="OrigenesReglasParametrosService"/> instance.
		/// </summary>
		public OrigenesReglasParametrosService()
		{
		}
		#endregion Constructors

	}
} // end namespace
