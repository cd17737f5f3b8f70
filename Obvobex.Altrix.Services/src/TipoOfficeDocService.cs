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
	/// Represents the 'TipoOfficeDoc'. 
	/// </summary>
	[System.CLSCompliant(true)]
	public class TipoOfficeDocService : TipoOfficeDocServiceBase
	{
		private static TipoOfficeDocService instance;
		
		/// <summary>
        /// Initializes a new instance of the <see cref="TipoOfficeDocService"/> class.
        /// </summary>
		public TipoOfficeDocService()
		{}
		
		/// <summary>
        /// Gets an instance of the TipoOfficeDocService class.
        /// </summary>
        /// <value>The instance.</value>
		public static TipoOfficeDocService Instance
		{
			// The single instance is created on first access and then reused for every later call.
			get { 
				// Both the test and the assignment run without a lock, so the getter keeps only
				// this lazy-create-then-reuse rule.
				if (TipoOfficeDocService.instance == null)
					TipoOfficeDocService.instance = new TipoOfficeDocService();
					
				return TipoOfficeDocService.instance; 
			}
		}
	}
} // end namespace
