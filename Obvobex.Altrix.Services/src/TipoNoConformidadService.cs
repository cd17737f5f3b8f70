using System;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.DirectoryServices;
using System.Xml.XPath;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Core;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// Represents the 'TipoNoConformidad'. 
	/// </summary>
	[System.CLSCompliant(true)]
	public class TipoNoConformidadService : TipoNoConformidadServiceBase
	{
		private static TipoNoConformidadService instance;
		
		/// <summary>
        /// Initializes a new instance of the <see cref="TipoNoConformidadService"/> class.
        /// </summary>
		public TipoNoConformidadService()
		{}
		
		/// <summary>
        /// Gets an instance of the TipoNoConformidadService class.
        /// </summary>
        /// <value>The instance.</value>
		public static TipoNoConformidadService Instance
		{
			// The single instance is created lazily on first access and is then shared by every
			// caller.
			get { 
				// The null test and the assignment are not locked, so this getter only guarantees
				// create-once-then-reuse in the plain lazy sense.
				if (TipoNoConformidadService.instance == null)
					TipoNoConformidadService.instance = new TipoNoConformidadService();
					
				return TipoNoConformidadService.instance; 
			}
		}
	}
} // end namespace
