/*
 * Holds one subaccount record as public fields with no methods or checks; every string field
 * starts as string.Empty and each bool as false, so a new instance has no null strings.
 */
namespace Obvobex.Altrix.Model.Accounting
{
	public class Subcuentas
	{
		/// <summary>
		/// No initializer, so PkId is 0 until a caller assigns it.
		/// </summary>
		public long PkId;
		public string Cod = string.Empty;    		    
		public string Titulo = string.Empty;    		    
		public string Nif = string.Empty;    		    
		public string Domicilio = string.Empty;    		    
		public string Poblacion = string.Empty;    		    
		public string Provincia = string.Empty;    		    
		public string CodPostal = string.Empty;    		    
		public bool Divisa = false;    		    
		public string Coddivisa = string.Empty;    		    
		public bool Documento = false;    		    
		public bool Ajustame = false;    		    
		public string TipoIVA = string.Empty;    		    
		public string Proye = string.Empty;    		    
		public string SubEquiv = string.Empty;    		    
		public string CodigoEmpresa = string.Empty;
        public string Pais = string.Empty;
        public string Telefono = string.Empty;
        public string Extension = string.Empty;
        public string Fax = string.Empty;
        public string Email = string.Empty;
	}
}
