using System;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// This is the service layer for the <see cref="PaletLineaOF"/> entity type.
	/// </summary>
	/// <remarks>
	/// 	Use this class to handle entities of type 'PaletLineaOF'.
	///	</remarks>
	/// <seealso cref="PaletLineaOFServiceBase"/>
	/// <seealso cref="PaletLineaOF"/>
	[CLSCompliant(true)]
	public class PaletLineaOFService : PaletLineaOFServiceBase
	{
		// Singleton instance.
		private static PaletLineaOFService instance;

		/// <summary>
		/// Public constructor.
		/// </summary>	
		public PaletLineaOFService() : base()
		{
		}
		
		/// <summary>
		/// Gets an instance of the <see cref="PaletLineaOFService"/> class.
		/// </summary>
		public static PaletLineaOFService Instance
		{
			get
			{
				// The null check and the assignment are not synchronized, so concurrent first
				// calls can each create their own instance.
				if ( instance == null )
				{
					// The public constructor still allows other instances to be created besides
					// this shared one.
					instance = new PaletLineaOFService();
		}

		return instance;
		}
	}
}
}
