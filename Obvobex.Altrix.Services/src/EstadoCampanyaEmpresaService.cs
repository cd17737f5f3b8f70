#region using directives

using System;
using System.Configuration.Provider; 

using System.ComponentModel.Design; 

using System.Data.SqlClient;

using System.Xml.XPath;
using System.Xml.Serialization;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Data.SqlClient;


using Obvobex.Altrix.Model;
using Obvobex.Altrix.Core;


#endregion

namespace Obvobex.Altrix.Services
{
	// Service Class
	/// <summary>
	 /// An instance of the <see cref="EstadoCampanyaEmpresaService"/> class.
	/// This class provides the Singleton instance.
	/// </summary>
	[CLSCompliant(true)]
	public class EstadoCampanyaEmpresaService : EstadoCampanyaEmpresaServiceBase
	{
				
		/// <summary>
		/// A static EstadoCampanyaEmpresaService instance that can be used
		/// when a singleton approach is needed. Note that EstadoCampanyaEmpresaService 
		/// maintains no state information except for its Provider collection. 	
		/// For this reason, sharing a static EstadoCampanyaEmpresaService instance 
		/// is a reasonable approach to take..
		/// </summary>
		public static new EstadoCampanyaEmpresaService Instance
		{
			get
			{
				// The instance is created lazily on first access and then shared. There is no
				// locking, so two threads reaching this point at the same time can each create an
				// instance, and only the last one is kept.
				if ( instance == null)
				{
					instance = new EstadoCampanyaEmpresaService();
				}
				return instance;
			}
		}
		/// <summary>
		/// This field backs Instance and hides the base class's singleton, so this type and its
		/// base each keep a separate instance.
		/// </summary>
		private static EstadoCampanyaEmpresaService instance = null;
	} // End Class
} // End Namespace
