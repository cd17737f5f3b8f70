using System;
using System.Data.SqlClient;
using System.Xml.Serialization;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{
	///<summary>
	///An object representation of the 'RegistroServidor' table.	
	///</summary>
	public partial class RegistroServidor : RegistroServidorBase
	{		
		#region Constructors
		/// <summary>
		/// Default constructor.
		/// </summary>
		public RegistroServidor() : base() { }
				
		#endregion
		
		#region Misc
		#endregion
	}
}
