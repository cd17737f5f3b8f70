#region Using Directives
using System;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;
using System.Xml.Serialization;

#endregion


namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// 	The Relacion Business Entity. Also: 
	///				- Stores validation rules and required fields information; 
	///				- Provides a place for you to add any additional information or behavior to your class
	///					that will be preserved on regeneration.
	/// </summary>
	[Serializable, CLSCompliant(true)]
	public class Relacion : RelacionBase
	{
		
	
		/// <summary>
		/// Parameterless constructor; all state and behaviour come from RelacionBase.
		/// </summary>
		public Relacion()
		{
		}
	}
}
