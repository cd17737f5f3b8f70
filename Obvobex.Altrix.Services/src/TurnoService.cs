using System;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// Represents the Service class for the <see cref="Turno"/> table.
	/// </summary>
	[CLSCompliant(true)]
	public class TurnoService : TurnoServiceBase
	{
        /// <summary>
        /// Initializes a new instance of the <see cref="TurnoService"/> class.
        /// </summary>
        public TurnoService()
		    : base()
		{
		}

	    /// <summary>
	    /// This holds one shared instance, created on the first read of Instance.
	    /// </summary>
	    private static TurnoService instance = null;

	    /// <summary>
        /// Returns an singleton instance of the <see cref="TurnoService"/> class.
        /// </summary>
        /// <value>A singleton instance of <see cref="TurnoService"/>.</value>	
        public static TurnoService Instance
        {
            get
            {
                // The instance is created lazily on first access. Every later read returns the
                // same object.
                if (instance == null)
                    instance = new TurnoService();
                return instance;
            }
        }
	}
}
