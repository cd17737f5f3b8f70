using System;

namespace Obvobex.Altrix.Services
{
	///<summary>
	/// An component type implementation of the 'CentrosProductivosDelegacion' table.
	///</summary>
	[System.CLSCompliant(true)]
	public class CentrosProductivosDelegacionService : Obvobex.Altrix.Services.CentrosProductivosDelegacionServiceBase
	{
		static CentrosProductivosDelegacionService instance = null;

		/// <summary>
		///	Static singleton accessor
		///</summary>
		public static CentrosProductivosDelegacionService Instance
		{
			get
			{
				// Lazy creation without locking; concurrent first calls may each create an
				// instance.
				if (instance == null)
				{
					instance = new CentrosProductivosDelegacionService();
				}
				return instance;
			}
		}		

	}
}
