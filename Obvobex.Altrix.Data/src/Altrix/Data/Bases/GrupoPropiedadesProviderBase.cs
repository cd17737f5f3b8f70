namespace Obvobex.Altrix.Data.Bases
{	
	/// <summary>
	/// This class is the base class for any <see cref="GrupoPropiedadesProviderBase"/> implementation.
	/// It exposes methods to Select, Update, Insert, and Delete GrupoPropiedades objects
	/// as well as DataReaders and DataSets from the <c>GrupoPropiedades</c> table in the database.
	/// </summary>
	public class GrupoPropiedadesProviderBase : GrupoPropiedadesProviderBaseCore
	{
		#region Construtors
		
		/// <summary>
		/// 	Initializes a new instance of the <see cref="GrupoPropiedadesProviderBase"/> class.
		/// </summary>
		/// <param name="connectionString">Initial SqlClient connection string for the database.</param>
		public GrupoPropiedadesProviderBase(string connectionString):base(connectionString){}
		
		#endregion
	}
}
