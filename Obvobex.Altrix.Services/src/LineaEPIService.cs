using System;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Core;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	///	This class is the service class for the <see cref="LineaEPI"/> entity.
	/// </summary>
	[CLSCompliant(true)]
	public class LineaEPIService : LineaEPIServiceBase
	{
	    /// <summary>
		/// A static instance.
		/// </summary>
		private static LineaEPIService instance;
		
		/// <summary>
		///	The default constructor.
		/// </summary>
		public LineaEPIService()
		{ }

		#region Static

        /// <summary>
        /// Gets a static instance of Service
        /// </summary>
        public static LineaEPIService Instance
        {
            get
            {
                // The instance is created on first access and the same one is reused afterwards.
                if (LineaEPIService.instance == null)
                {
                    LineaEPIService.instance = new LineaEPIService();
                }
                return LineaEPIService.instance;
            }
        }
		#endregion
	}
}
