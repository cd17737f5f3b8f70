using System.Data.SqlClient;
using System.Data.Common;

#region Obvobex.Altrix Using Statements

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
	
#endregion
