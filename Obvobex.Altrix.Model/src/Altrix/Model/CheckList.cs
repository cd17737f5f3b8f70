/*
 * Concrete CheckList entity; its data and behavior all come from CheckListBase.
 */
using System;
using System.Xml.Serialization;
using System.Data.SqlClient;

namespace Obvobex.Altrix.Model
{
	[Serializable]
	[CLSCompliant(true)]
	public class CheckList : CheckListBase
	{		
		public CheckList() : base() {}
	}
}
