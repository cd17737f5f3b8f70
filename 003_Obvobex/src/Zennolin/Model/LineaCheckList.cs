using System;
using System.Xml.Serialization;

using Obvobex.Zennolin.Model;
using Obvobex.Zennolin.Model.Validation;

namespace Obvobex.Zennolin.Model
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
