using System;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
 

namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// Service class for the ExtraPalletWeightSCRAP domain object.
	/// </summary>
	/// <remarks>
	/// To add custom methods to this class, create an instance of this class using its constructor.
	/// E.g. var myService = new ExtraPalletWeightSCRAPService();
	/// Use this instance followed by function to refer to custom methods.
	/// </remarks>
	[CLSCompliant(true)]
	public class ExtraPalletWeightSCRAPService : ExtraPalletWeightSCRAPServiceBase
	{
		/// <summary>
		/// Created on first read of Instance and then reused for the life of the process.
		/// </summary>
		private static ExtraPalletWeightSCRAPService instance;

		static ExtraPalletWeightSCRAPService()
		{
		}

		public ExtraPalletWeightSCRAPService()
		{
		}

		/// <summary>
		/// Quick access instance property
		/// </summary>
		public static ExtraPalletWeightSCRAPService Instance
		{
			get
			{
				// Check and assignment are not locked, so concurrent first reads may each create
				// an instance.
				if (instance == null)
				{
					instance = new ExtraPalletWeightSCRAPService();
				}
				return instance;
			}
		}
	}
}
