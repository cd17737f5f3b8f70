/*
 * Domain service for CopiasDocumento that adds nothing to its base class beyond a shared instance
 * created on first read of Instance.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// CopiasDocumento domain logic.
	/// </summary>
	[CLSCompliant(true)]
	public class CopiasDocumentoService : CopiasDocumentoServiceBase
	{

		#region Contructors
		
		/// <summary>
		/// Holds the shared instance; stays null until Instance is first read.
		/// </summary>
		static CopiasDocumentoService instance;
		
		public CopiasDocumentoService()
		{
		}

		/// <summary>
		/// Singleton pattern implementation
		/// </summary>
		public static CopiasDocumentoService Instance
		{
			get
			{
				if (instance == null)
				{
					instance = new CopiasDocumentoService();
				}

				return instance;
			}
		}		
		#endregion
	} // class
} // namespace
