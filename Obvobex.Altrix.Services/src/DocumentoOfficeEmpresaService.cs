#region Using Directives
using System;
using System.Data.Common;
using System.Xml.Serialization;
using System.Transactions;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;
#endregion

namespace Obvobex.Altrix.Services
{
	///<summary>
	/// An instance of this class that can be used to invoke the following methods:
	///<list type="number">
	///<item>Inserting, updating, and deleting records</item>
	///<item>Selecting records</item>
	///<item>Retrieving a strongly-typed TList.</item>
	///<item>Adding custom methods, as appropriate</item>
	///</list>
	///</summary>	
	///<remarks>
	///Individual method definitions can be found in the <see cref="DocumentoOfficeEmpresaServiceBase"/> class.
	///</remarks>	
	[CLSCompliant(true)]
	public class DocumentoOfficeEmpresaService : DocumentoOfficeEmpresaServiceBase
	{
        private static DocumentoOfficeEmpresaService instance;

		///<summary>
		/// ctor
		///</summary>
		public DocumentoOfficeEmpresaService() : base() {}

        public DocumentoOfficeEmpresa GetCertificateTemplate(long idSysEmpresa, string idArticulo)
        {
            TList<DocumentoOfficeEmpresa> items = GetByDocType(idSysEmpresa, idArticulo, 1);

            if (items.Count > 0)
            {
                return items[0];
            }

            // Returns null rather than throwing when the company has no matching template.
            return null;
        }

        public TList<DocumentoOfficeEmpresa> GetByDocType(long idSysEmpresa, string idArticulo, int docType)
        {
            // docType is an int, so only digits are formatted into this SQL text.
            string subQuery = string.Format("SELECT IdOfficeDoc FROM DocumentoOffice WHERE IdTipoOfficeDoc = {0}", docType);
            DocumentoOfficeEmpresaQuery q = new DocumentoOfficeEmpresaQuery(true);
            q.AppendEquals(DocumentoOfficeEmpresaColumn.IdSysEmpresa, idSysEmpresa.ToString());
            q.AppendInQuery(DocumentoOfficeEmpresaColumn.IdOfficeDoc, subQuery);
            
            // With no article given, no article or family filter applies, so every template of the
            // type for the company matches.
            if (!string.IsNullOrEmpty(idArticulo))
            {
                string idFamilia = Utilities.QueryService.ExecuteScalar<string>("Articulos", "IdFamilia", idArticulo);

                q.BeginGroup();
                
                // The first condition in the group takes an empty connector; the ones after it are
                // joined with OR.
                q.AppendEquals("", DocumentoOfficeEmpresaColumn.IdArticulo, idArticulo);
                // Rows with no article are general templates and always stay in the result.
                q.AppendIsNull("OR", DocumentoOfficeEmpresaColumn.IdArticulo);

                // Family-wide templates are only added when the article has a family.
                if (!string.IsNullOrEmpty(idFamilia))
                {
                    q.AppendEquals("OR", DocumentoOfficeEmpresaColumn.IdFamilia, idFamilia);
                }

                q.EndGroup();
            }

            // This sort order decides which template GetCertificateTemplate returns, since it
            // takes the first row.
            return this.Find(q, "IdArticulo DESC, IdFamilia DESC");
        }

        #region Singleton Instance
        ///<summary>
        /// Returns a singleton instance of this class.
        ///</summary>
        public static DocumentoOfficeEmpresaService Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new DocumentoOfficeEmpresaService();
                }

                return instance;
            }
        }
        #endregion
	}
}
