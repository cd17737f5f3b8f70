#region Using Directives
using System;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Core;

using System.Data.SqlClient;
using System.Data.SqlTypes;
#endregion

namespace Obvobex.Altrix.Services
{
	///<summary>
	/// An component to implement a Service for 'GrupoPais'.
	///</summary>
	[CLSCompliant(true)]
	public class GrupoPaisService : GrupoPaisServiceBase
	{
		#region Singleton
		/// <summary>
		/// Holds the one shared instance that Instance hands out. It stays null until the first
		/// read.
		/// </summary>
		private static GrupoPaisService instance;
		///<summary>
		/// Use Service instead of new GrupoPaisService().
		///</summary>
		public static GrupoPaisService Instance
		{
			get
			{
				// The instance is built on the first read. Every later read returns that same
				// object, which all callers share.
				if (instance == null)
					instance = new GrupoPaisService();
				return instance;
			}
		}
		#endregion Singleton
	}
}
