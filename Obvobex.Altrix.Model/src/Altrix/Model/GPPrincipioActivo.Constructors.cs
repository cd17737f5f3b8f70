using System;
using System.Data.SqlClient;
using System.Xml.Serialization;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Properties;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{	
	/// <summary>
	/// Represents a record in the 'GPPrincipioActivo' table.
	/// </summary>	
	public partial class GPPrincipioActivo : GPPrincipioActivoBase
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="GPPrincipioActivo"/> class.
		/// </summary>
		/// <param name="_idPrincipioActivo">A <c>System.Int32</c> value.</param>
		/// <param name="_nombre">A <c>System.String</c> value.</param>
		/// <param name="_desactivado">A <c>System.Boolean</c> value.</param>
		public GPPrincipioActivo(int _idPrincipioActivo, string _nombre, bool _desactivado)
			: base( _idPrincipioActivo,  _nombre,  _desactivado)
		{
		}
		#endregion
		
	} // End of Class
} // End of namespace
