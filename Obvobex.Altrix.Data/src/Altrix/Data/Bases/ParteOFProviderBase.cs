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
	/// This class is the base class for any <see cref="ParteOFProviderBase"/> implementation.
	/// It exposes methods that retrieve data from the ParteOF table using SqlClient.
	///</summary>	
	public class ParteOFProviderBase : ParteOFProviderBaseCore
	{
		#region Constructors

		/// <summary>
		///		Initializes a new instance of the ParteOFProviderBase class.
		/// </summary>
		public ParteOFProviderBase(String connectionString) : base(connectionString) {}
		
		#endregion
	} // end class
}
