using System;
using Obvobex.Altrix;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Services;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Services
{	
	/// <summary>
	/// This class is the service implementation for the ValoresPosicion entity.	
	/// </summary>
	[CLSCompliant(true)]
	public class ValoresPosicionService : ValoresPosicionServiceBase
	{
		#region Private Fields

        private static ValoresPosicionService instance;

		#endregion

		#region Constructors
		
                
        /// <summary>
        /// Create an instance of ValoresPosicionServicee service class.
        /// </summary>
        public ValoresPosicionService()
            : base()
        {
        }
		
		/// <summary>
		/// An explicit static constructor makes static fields initialize on first use of the type,
		/// not at an earlier time chosen by the runtime.
		/// </summary>
		static ValoresPosicionService()
		{
		}
		#endregion

        public static ValoresPosicionService Instance
        {
            get
            {
                // The instance is created on first access to Instance and reused after that.
                if (instance == null)
                {
                    instance = new ValoresPosicionService();
                }
                return instance;
            }
        }
	} // End Service Class	
} // End Namespace
