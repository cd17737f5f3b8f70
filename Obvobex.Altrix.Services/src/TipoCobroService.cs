using System;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;
namespace Obvobex.Altrix.Services
{
	/// <summary>
	///	This class is the service class for the TipoCobro entity.
	///	Use this class to execute Business Rules and logic associated to the TipoCobro entity.
	/// </summary>
	[CLSCompliantAttribute(true)]
	public class TipoCobroService : TipoCobroServiceBase
	{	
		#region Private Singleton Fields

		/// <summary>
		/// Shared by every caller of Instance for the life of the process.
		/// </summary>
		private static TipoCobroService instance = null;
		#endregion

		#region Constructors
		/// <summary>
		/// 	Initializes a new instance of the <see cref="TipoCobroService"/> class.
		/// </summary>
		public TipoCobroService() : base() {}
		#endregion

		#region Singleton Properties
		/// <summary>
		///  Returns a Singleton instance of the TipoCobroService class. 
		/// </summary>
		public static TipoCobroService Instance
		{
			get 
			{
				// Creation is not locked, so two threads arriving together may each create and use
				// a different instance.
				if (instance == null)
				{
					instance = new TipoCobroService();
				}
				return instance;
			}
			
		}
		#endregion
	} // end class
} // end namespace
