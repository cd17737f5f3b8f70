#region Using Directives
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// The data access class that developers will use to populate their custom objects.
	/// They should subclass this class to implement their custom data access methods.
	///</summary>
	public class PreparacionEtiquetasProviderBase : PreparacionEtiquetasProviderBaseCore
	{
		#region Constructors

		///<summary>
		/// Creates a new <see cref="PreparacionEtiquetasProviderBase"/> instance.
		///</summary>
		public PreparacionEtiquetasProviderBase(System.String connectionString) : base(connectionString)
		{
		}
		
		#endregion


	}
} // end namespace
