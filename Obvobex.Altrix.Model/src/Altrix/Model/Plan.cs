/*
 * Concrete serializable Plan entity; all of its members and behaviour come from PlanBase.
 */
using System;
using System.CodeDom.Compiler;
using System.Data.SqlClient;
using Obvobex.Altrix.Model;


namespace Obvobex.Altrix.Model
{
	[Serializable]
	[System.CLSCompliant(true)]
	public class Plan : PlanBase
	{
		public Plan() : base()
		{
		}
	} //End Class
} // End Namespace
