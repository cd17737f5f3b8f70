using System;
using System.Data.SqlClient;
using System.Data.Common;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// Class ExpedicionBarcoService.
	/// </summary>
	[CLSCompliant(true)]
	public class ExpedicionBarcoService : ExpedicionBarcoServiceBase
	{
		#region Singleton Implementation
		/// <summary>
		/// This field is lazily created and not locked, so two threads reaching the getter at the
		/// same time can each build an instance. Only the last one created stays stored.
		/// </summary>
		private static ExpedicionBarcoService instance = null;
		
		/// <summary>
		/// Gets the Singleton instance of the <see cref="ExpedicionBarcoService"/> class.
		/// </summary>
		/// <value>The instance.</value>
		public static ExpedicionBarcoService Instance
		{
			get
			{
				if ( ExpedicionBarcoService.instance == null )
				{
					ExpedicionBarcoService.instance = new ExpedicionBarcoService();
				}
				return ExpedicionBarcoService.instance;
			}
		}
		#endregion Singleton Implementation
		
	} // end class
} // end namespace
