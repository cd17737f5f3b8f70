#region Using Directives
using System;
using Obvobex.Altrix.Core;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
#endregion

namespace Obvobex.Altrix.Services
{	
	/// <summary>
	/// 	The Service class of GPTratamiento.
	///     Use this class to customize entity domain logic.
	/// <remarks>
	///     Transaction support must be enabled on Stored Procedures
	///     for proper Transaction handling and rollback.
    /// </remarks>
	/// </summary>
	[CLSCompliant(true)]
	public class GPTratamientoService : GPTratamientoServiceBase
	{
        /// <summary>
        /// A single shared instance is created on first access. Later calls to Instance return that
        /// same object.
        /// </summary>
        private static GPTratamientoService instance;

        public static GPTratamientoService Instance
        {
            get
            {
                // The instance is created lazily, so constructing the service costs nothing until
                // it is first used.
                if (instance == null)
                {
                    instance = new GPTratamientoService();
                }
    
                return instance;
            }
        }
    
        
		///<summary>
  		/// Creates a new instance of the <see cref="GPTratamientoService"/> class.
		///</summary>
		public GPTratamientoService()
		{
		}
	}
	
}
