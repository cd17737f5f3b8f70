namespace Obvobex.Altrix.Data.Bases
{	
	/// <summary> 
	///		Provider base¸ for working with Altrix.DocumentoOffice w/ Sql transactions.
	/// </summary>
	/// <remarks>
	///		Implements the true "Provider" design pattern.
	/// </remarks>
	public class DocumentoOfficeEmpresaProviderBase : DocumentoOfficeEmpresaProviderBaseCore
	{
		#region Constructors
	
		/// <summary>
		///		Méttodo constructor de la clase DocumentoOfficeEmpresaProviderBase
		/// </summary>
		/// <param name="connectionString">Cadena de conección llave the datos p/BD origen</param>
		public DocumentoOfficeEmpresaProviderBase(string connectionString) : base(connectionString)
		{ }
		
		#endregion
	}
}
