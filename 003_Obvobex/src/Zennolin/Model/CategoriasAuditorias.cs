using System;
using System.Xml.Serialization;

using Obvobex.Zennolin.Model;
using Obvobex.Zennolin.Model.Validation;


namespace Obvobex.Zennolin.Model
{
	/// <summary>
	/// Represents an entity in the 'CategoriasAuditorias' table.
	/// </summary>
	[Serializable, CLSCompliant(true)]
	public class CategoriasAuditorias : CategoriasAuditoriasBase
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
