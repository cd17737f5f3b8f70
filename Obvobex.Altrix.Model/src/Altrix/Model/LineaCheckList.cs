using System;
using System.Xml.Serialization;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents a business object based on the <see cref="LineaCheckListBase"/> class.
	/// </summary>
	[System.CLSCompliant(true)]
	[Serializable] 
	public class LineaCheckList : LineaCheckListBase
	{
		
		/// <summary>
		/// Initializes a new instance of the <see cref="LineaCheckList"/> class.
		/// </summary>
		public LineaCheckList() : base()
		{
		}
	}
}
