#region Using Directives
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SqlClient;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;
#endregion

using KeyValuePair = System.Collections.Generic.KeyValuePair<System.Delegate, object>;

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// The class which provides the entire data access for the <see cref="GPPesadaSalida"/> object.
	/// </summary>
	public class GPPesadaSalidaProviderBase : GPPesadaSalidaProviderBaseCore
	{
	    #region Constructor

		/// <summary>
		/// Initializes a new instance of the GPPesadaSalidaProviderBase class.
		/// </summary>
		/// <param name="connectionString"></param>
		public GPPesadaSalidaProviderBase(string connectionString) : base(connectionString)
		{
		}

		#endregion
	} // end class
} // end namespace
