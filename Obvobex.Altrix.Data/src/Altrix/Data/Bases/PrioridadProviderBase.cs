#region Using Directives

using System;
using System.Data.Common;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;

#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="PrioridadProviderBase"/> implementation.
	/// It exposes methods that retrieve data from the Prioridad table using SqlClient.
	///</summary>	
	public class PrioridadProviderBase : PrioridadProviderBaseCore
	{
		#region Constructors

		/// <summary>
		///		Initializes a new instance of the PrioridadProviderBase class.
		/// </summary>
		public PrioridadProviderBase(String connectionString) : base(connectionString) {}
		
		#endregion
	} // end class
}
