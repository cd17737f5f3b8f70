#region

using System;
using Obvobex.Altrix.Model;

#endregion

namespace Obvobex.Altrix.Services
{
	/// <summary>
	///		The Familia Departamento service layer, by default nothing
	///		is implemented here except a call to it's FamiliaDepartamentoServiceBase class 
	///		for basic CRUD functionality.
	/// </summary>
	[CLSCompliant(true)]
	public class FamiliaDepartamentoService : FamiliaDepartamentoServiceBase
	{
		/// <summary>
		///	Singleton implementation of the FamiliaDepartamentoService class
		/// </summary>
		private static FamiliaDepartamentoService instance = null;

		/// <summary>
		/// Initializes a new instance of the <see cref="FamiliaDepartamentoService"/> class.
		/// </summary>
		public FamiliaDepartamentoService()
		{
		}

		/// <summary>
		/// Gets the instance.
		/// </summary>
		/// <value>The instance.</value>
		public static FamiliaDepartamentoService Instance
		{
			get
			{
				// The instance is created lazily with no lock, so concurrent first reads can each
				// create a separate object.
				if (instance == null)
				{
					instance = new FamiliaDepartamentoService();
				}
					
				// Later callers all share this single service instance.
				return instance;
			}
		}
	}
}
