#region Using directives
using System;
using System.Drawing.Design;
using System.Xml.Serialization;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

#endregion

namespace Obvobex.Altrix.Model
{
	///<summary>
	/// An object representation of the 'CategoriasAuditorias' table. [No description found]
	/// </summary>
	[Serializable, CLSCompliant(true)]
	public partial class CategoriasAuditorias: CategoriasAuditoriasBase
	{
	}	
}	
