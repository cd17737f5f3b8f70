#region Using Directives

using System;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Core;
#endregion

namespace Obvobex.Altrix.Services
{
	[CLSCompliant(true)]
	public class ArchivosActivosService : ArchivosActivosServiceBase {
		
		#region Variables
		
		/// <summary>
		/// This holds the shared instance behind Instance. It stays null until Instance is first
		/// read.
		/// </summary>
		private static ArchivosActivosService instance;
		#endregion Variables
		
		#region Constructors
		
		///<summary>
		/// Initializes a new instance of the <see cref="ArchivosActivosService"/> class.
		///</summary>
		public ArchivosActivosService() {
		}
		#endregion Constructors

		#region Singleton instance

		/// <summary>
		/// Singleton instance of <see cref="Obvobex.Altrix.Services.ArchivosActivosService"/> class.
		/// </summary>
		public static ArchivosActivosService Instance	{
			get {
				// The instance is created lazily, on first access, and then reused for every later
				// call.
				if (instance == null) {
					instance = new Obvobex.Altrix.Services.ArchivosActivosService();
				}
				return instance;
			}
		}
		#endregion Singleton instance
		
		#region Custom Methods.
		#endregion Custom Methods.

	}
}
