using System.Data.Common;
using System.Data.SqlClient;
using System.Xml.Serialization;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="ExcepcionCalendarioProviderBase"/> implementation.
	/// It exposes methods that return one or more typed <see cref="ExcepcionCalendario"/> objects.
	/// </summary>
	public class ExcepcionCalendarioProviderBase : ExcepcionCalendarioProviderBaseCore
	{
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ExcepcionCalendarioProviderBase"/> class.
		/// </summary>
		public ExcepcionCalendarioProviderBase(string connectionString) : base (connectionString)
		{
		}
		#endregion Constructors
	}
}
