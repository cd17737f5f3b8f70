#region Using Directives

using System;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

#endregion Using Directives

namespace Obvobex.Altrix.Services
{	
	///<summary>
	/// Provides data access methods and encapsulates common service methods for the FormatoTextoParametro business entity.
	///</summary>	
	[CLSCompliant(true)]	
	public class FormatoTextoParametroService : Obvobex.Altrix.Services.FormatoTextoParametroServiceBase
	{	
		#region Singleton Implementation

		/// <summary>
		/// Created lazily by Instance; it is shared by every caller once it exists.
		/// </summary>
		private static FormatoTextoParametroService instance;
		
		static FormatoTextoParametroService()
		{
		}
		
		/// <summary>
		/// Represents current instance. This member is read-only.
		/// </summary>
		public static FormatoTextoParametroService Instance
		{
			get
			{
				// This check is not locked, so two threads calling Instance for the first time at
				// once can each create an instance, and only the last one written is kept.
				if (instance == null)
				{
					instance = new FormatoTextoParametroService();
				}
				return instance;
			}
		}
		#endregion	
	
	}
}
