using System;
using System.Data.SqlClient;
using System.Xml.Serialization;

using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	///		An entity class for an operation node.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class OperacionNodo : OperacionNodoBase
	{	
		/// <summary>
		/// Initializes a new instance of the OperacionNodo class.
		/// </summary>
		public OperacionNodo() : base()
		{
		}
	}
}
