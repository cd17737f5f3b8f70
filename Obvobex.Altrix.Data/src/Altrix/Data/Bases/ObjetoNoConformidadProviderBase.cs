namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// This class is the base class for any <see cref="ObjetoNoConformidadProviderBase"/> implementation. It exposes methods 
	/// to retrieve and manipulate data. It inherits from ObjetoNoConformidadProviderBaseCore.
	/// </summary>
	public class ObjetoNoConformidadProviderBase : ObjetoNoConformidadProviderBaseCore
    {   
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="ObjetoNoConformidadProviderBase"/> class.
		/// </summary>
		/// <param name="connectionString">The connection string to connecto to the datasource.</param>
		public ObjetoNoConformidadProviderBase(string connectionString) : base(connectionString) {}
		#endregion
	}
}
