#region Using Directives

using System;
using System.Xml.Serialization;
using System.Data.Common;

#endregion

namespace Obvobex.Altrix.Model
{
	#region CentrosProductivosDelegacion
	/// <summary>
	/// The data structure representation of the 'CentrosProductivosDelegacion' table.
	/// </summary>
	/// <remarks>This is a maintenance class which is inherited by the 
	/// businessObject class where you put all your customizations.</remarks>
	[Serializable]
    
	[CLSCompliant(true)]
	public class CentrosProductivosDelegacion : CentrosProductivosDelegacionBase
	{	
		#region Construction
		/// <summary>
		/// Initializes a new instance of the <see cref="CentrosProductivosDelegacion"/> class.
		/// </summary>
		public CentrosProductivosDelegacion() : base() {}
		#endregion
	}
	#endregion
}
