using System;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Resources;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// An object representation of the 'GrupoComercialCliente' table. [No description found]
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class GrupoComercialCliente : GrupoComercialClienteBase
	{	
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="GrupoComercialCliente"/> class.
		/// </summary>
		public GrupoComercialCliente() : base() {}
		
		#endregion Constructors
	}	
}
