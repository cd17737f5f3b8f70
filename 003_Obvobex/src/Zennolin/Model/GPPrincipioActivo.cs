using System;
using System.Data.SqlClient;
using System.Xml.Serialization;
using Obvobex.Zennolin.Data;
using Obvobex.Zennolin.Data.SqlClient;
using Obvobex.Zennolin.Model;
using Obvobex.Zennolin.Model.Properties;
using Obvobex.Zennolin.Model.Validation;

namespace Obvobex.Zennolin.Model
{	
	/// <summary>
	/// Represents a record in the 'GPPrincipioActivo' table.
	/// </summary>	
	[CLSCompliant(true)]
	[Serializable] 
	public partial class GPPrincipioActivo : GPPrincipioActivoBase
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="GPPrincipioActivo"/> class.
		/// </summary>
		public GPPrincipioActivo()
		{}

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
