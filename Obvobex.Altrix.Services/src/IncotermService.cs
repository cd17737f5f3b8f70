/*
 * Adds a lazily created shared instance to the Incoterm service base, so callers can reach one
 * common object through Instance instead of constructing their own.
 */
#region Using directives
using System;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

#endregion

namespace Obvobex.Altrix.Services
{
	///<summary>
	/// 服务类型的 Incoterm. 
	///</summary>
	[CLSCompliant(true)]
	public class IncotermService : IncotermServiceBase
	{	
		private static IncotermService instance = null;
		public IncotermService() : base()
		{
	
		}

		public static IncotermService Instance
		{
			get
			{
				// The first read of Instance creates the object; every later read returns that
				// same stored one.
				if (instance == null)
					instance = new IncotermService();

				return instance;
			}
		}
	} // end class
} // end namespace
