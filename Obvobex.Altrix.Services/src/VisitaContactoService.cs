#region Using directives

using System;
using System.Data.SqlTypes;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

#endregion

namespace Obvobex.Altrix.Services
{	
	/// <summary>
	///		Represents a VisitaContactoService business logic.
	///	</summary>
	[CLSCompliant(true)]
	public class VisitaContactoService : VisitaContactoServiceBase 
	{
		#region Singleton

		private static VisitaContactoService instance;

		/// <summary>
		/// Gets an instance of the <see cref="VisitaContactoService"/> class.
		/// </summary>
		public static VisitaContactoService Instance
		{
			get
			{
				// Lazy creation without a lock: two threads arriving at the same time may each
				// build an instance, and one of them is then replaced.
				if (instance == null)
				{
					instance = new VisitaContactoService();
				}

				return instance;
			}
		}
		#endregion // Singleton
	} // End Class

} // End namespace
