#region Using Directives

using System;


#endregion

namespace Obvobex.Altrix.Model
{
	///<summary>
	/// Represents an instance or record from the table 'Rol'.<br/>
	/// 
	///</summary>
	[Serializable()]
	[CLSCompliant(true)]
	public class Rol : RolBase
	{
		#region Constants
		//----------------------------------------
		//
		// Constants del rol.
		//
		//----------------------------------------

		/// <summary>
		/// Rol de los usuario.
		/// </summary>
		public const string UsuariosAltrix = "Usuario";

		/// <summary>
		/// Administradores.
		/// </summary>
		public const string AdministradoresAltrix = "Administrador";
		#endregion

		#region Public Constructors
		//----------------------------------------
		//
		//	Constructors
		//
		//----------------------------------------

		///<summary>
		/// Initializes a new instance of the <see cref="Rol"/> class.
		///</summary>
		public Rol()
		{
		}

		#endregion

		#region Public Properties

		#endregion
	} // End Class
} // End namespace
