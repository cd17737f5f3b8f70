using System;
using System.Xml.Serialization;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;


namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents an entity in the 'CategoriasAuditorias' table.
	/// </summary>
	public partial class CategoriasAuditorias : CategoriasAuditoriasBase
	{
		#region Constructors
		/// <summary>
		/// 	Initializes a new instance of the <see cref="CategoriasAuditorias"/> class.
		/// </summary>
		public CategoriasAuditorias()
		{}
		
		#endregion Constructors
	}
}
