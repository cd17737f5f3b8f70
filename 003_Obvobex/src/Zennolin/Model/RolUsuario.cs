#region "Referencias"

using System;
using System.Data.SqlClient;
using System.Xml.Serialization;
using Obvobex.Zennolin.Model;
using Obvobex.Zennolin.Model.Validation;
using Obvobex.Zennolin.Model.Exceptions;
using Obvobex.Zennolin.Model.Datos.Util;
using Obvobex.Zennolin.Model.Properties;

#endregion

namespace Obvobex.Zennolin.Model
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
