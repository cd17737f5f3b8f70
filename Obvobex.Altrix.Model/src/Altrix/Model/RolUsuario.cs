#region "Referencias"

using System;
using System.Data.SqlClient;
using System.Xml.Serialization;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;
using Obvobex.Altrix.Model.Properties;

#endregion

namespace Obvobex.Altrix.Model
{		
	#region RolUsuario Class

	///<summary>
	/// An object representation of a user role.
	///</summary>
	[Serializable]
	[CLSCompliant(true)]
	public class RolUsuario : RolUsuarioBase
	{
		#region Constructors
		///<summary>
		/// Creates a new <see cref="RolUsuario"/> instance.
		///</summary>
		public RolUsuario() : base()
		{
		}
		#endregion Constructors
	}
	#endregion RolUsuario Class
}
