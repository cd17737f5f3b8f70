using System;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Services
{
	///<summary>
	/// An component type implementation of the 'TipoProcedimiento' table.
	///</summary>
	[CLSCompliant(true)]
	public class TipoProcedimientoService : TipoProcedimientoServiceBase
	{
		/// <summary>
		/// Holds the shared instance, which stays null until Instance is first read.
		/// </summary>
		private static TipoProcedimientoService instance;
		
        /// <summary>
        /// Initializes the type.
        /// </summary>
        static TipoProcedimientoService()
        {
        }
		
        /// <summary>
        /// Initializes a new instance.
        /// </summary>
        public TipoProcedimientoService()
		{
        }
        
        /// <summary>
        /// Returns the singleton designated factory instance.
        /// </summary>
        /// <value></value>
        public new static TipoProcedimientoService Instance
        {
			// The `new` modifier hides the base class's Instance, so this one is used only when
			// the call goes through the TipoProcedimientoService type.
			get
			{
				if (instance == null)
				{
					// The instance is created lazily on first access and reused after that.
					instance = new TipoProcedimientoService();
				}

				return instance;
			}
        }
	}// End Class
} // End namespace
