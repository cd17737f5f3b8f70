using System;
using Obvobex.Altrix.Data;

using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Services
{
	///<summary>
	/// This class is the service layer implementation of the .Net type <see cref="Obvobex.Altrix.Model.FamiliaNC"/> and the DataRepository object <see cref="FamiliaNC"/>.
	///  It encapsulates all Data access methods (select, insert, update and delete) to be called from the
	/// presentation layer.
	///</summary>
	[CLSCompliant(true)]
	public class FamiliaNCService : FamiliaNCServiceBase
	{
		#region Singleton
		/// <summary>
		/// This holds the single shared instance. It stays null until Instance is first read.
		/// </summary>
		static FamiliaNCService instance;
		/// <summary>
		/// Returns the single default instance of this service type.
		/// </summary>
		public static FamiliaNCService Instance
		{
			get
			{
				// The instance is created on first access and then reused for every later call.
				if (instance == null)
				{
					instance = new FamiliaNCService();
				}
				return instance;
			}
		}
		#endregion
	}
}
