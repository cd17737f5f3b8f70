using System;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	///	Service layer for the TipoPlan domain entity.
	/// </summary>
	[CLSCompliant(true)]
	public class TipoPlanService : TipoPlanServiceBase
	{
		private static TipoPlanService _instance;

		public TipoPlanService()
		{
		}

		/// <summary>
		///	The static Singleton instance of the <see cref="TipoPlanService"/> class.
		/// </summary>
		public static TipoPlanService Instance
		{
			get
			{
				if (_instance == null)
				{
					// The null check is not locked, so two threads reaching it at once can each
					// create an instance; only the last one stored is kept.
					_instance = new TipoPlanService();
				}
				return _instance;
			}
		}
	}
}
