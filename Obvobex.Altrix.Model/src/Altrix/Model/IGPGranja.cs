/*
 * Holds a farm record: an int key with its Original copy, a separate string IdGranja, an optional
 * customer link, contact and address strings, two flags and registration codes. Its two lists give
 * the GPReceta and GPPesadaSalida rows tied to it.
 */
namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This interface represent the structure of table GPGranja
	/// </summary>
	public interface IGPGranja
	{

		#region Properties

		int IdSysGranja { get; set; }

		int OriginalIdSysGranja { get; set; }
		
		string IdGranja { get; set; }
		
		long? IdSysCliente { get; set; }
		
		string CodigoExplotacion { get; set; }
		
		/// <summary>
		/// Desactivado and Bloqueado are separate flags, so a farm can carry either one, both or
		/// neither.
		/// </summary>
		bool Desactivado { get; set; }
		
		string Telefono { get; set; }
		
		string Granja { get; set; }
		
		string FAX { get; set; }
		
		string Web { get; set; }
		
		string EMail { get; set; }
		
		string Direccion { get; set; }
		
		string CodigoPostal { get; set; }
		
		string Municipio { get; set; }
		
		string Provincia { get; set; }
		
		string IdPais { get; set; }
		
		int? IdVeterinario { get; set; }
		
		bool Bloqueado { get; set; }
		
		string MarcaOficial { get; set; }
		
		string Rega { get; set; }
		
		string NIF { get; set; }

		#endregion
		
		#region Methods

		object Clone();

		#endregion

		#region Foreign Collections

		TList<GPReceta> GPRecetaCollection { get; set; }
		TList<GPPesadaSalida> GPPesadaSalidaCollection { get; set; }

		#endregion

	} // end interface
} // end namespace
