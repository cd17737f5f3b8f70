using System;
using System.Data.Common;

using System.Diagnostics.CodeAnalysis;
using Obvobex.Altrix;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	///	The Service for the ValorCampo object.
	/// </summary>
	/// <remarks>Singleton helper service.</remarks>
	[CLSCompliant(true)]
	public class ValorCampoService : Obvobex.Altrix.Services.ValorCampoServiceBase
	{	
		/// <summary>
		/// Created lazily with no lock, so concurrent first callers may each build an instance; the
		/// last one assigned is kept.
		/// </summary>
		static ValorCampoService instance;
		/// <summary>
		/// Gets a Singleton instance of the ValorCampoService class.
		/// </summary>
		public static ValorCampoService Instance
		{
			get
			{
				// The null check and the assignment are not atomic.
				if (instance == null)
					instance = new ValorCampoService();
				return instance;
			}
		}
	}
}
