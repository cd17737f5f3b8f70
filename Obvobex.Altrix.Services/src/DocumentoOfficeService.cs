/*
 * Finds and deletes Office documents kept as .docx files in a shared folder, together with their
 * database records. Instance creates one service on first use and returns it on every later call.
 * GetFileName turns a record, or an id looked up first, into a path. Delete by id looks up the
 * record and passes it to the entity overload, which, inside one transaction, clears certificate
 * references in lot line tables, removes the file and then the record.
 */
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Services.Utilities;
using System.IO;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	///	The facade service implementation for the <see cref="Obvobex.Altrix.Model.DocumentoOffice"/> entity.
	/// </summary>
	[System.CLSCompliant(true)]
	public class DocumentoOfficeService : Obvobex.Altrix.Services.DocumentoOfficeServiceBase
	{
        #region Singleton v2.0

        private static DocumentoOfficeService instance = null;

        public DocumentoOfficeService()
        {

        }

        public static DocumentoOfficeService Instance
        {
            get
            {
                if (instance == null)
                {
                    // Create service instance
                    instance = new DocumentoOfficeService();
                };
                return instance;
            }
        }

        #endregion

        public string GetFileName(string idDocument, string folder = null)
        {
            var doc = GetByIdOfficeDoc(idDocument);
            return GetFileName(doc, folder);
        }

        public string GetFileName(DocumentoOffice doc, string folder = null)
        {
            if (doc != null)
            {
                // The subfolder is folder when given, otherwise OfficeDocType; for example, id A1
                // with type Cert gives Cert\A1.docx under SharedDocuments.
                return Path.Combine(AltrixContext.Current.Config.SharedDocuments,
                    string.Format(@"{1}\{0}.docx", doc.IdOfficeDoc, folder ?? doc.OfficeDocType));
            }

            return null;
        }

        public override bool Delete(string _idOfficeDoc)
        {
            // A missing entity gives false, because the overload below reads its fields without a
            // null check.
            var entity = GetByIdOfficeDoc(_idOfficeDoc);
            return entity != null && Delete(entity);
        }

        public override bool Delete(DocumentoOffice entity)
        {
            using (var t = new AxTransaction())
            {
                // Borra la referencia en la línea de medicado/albarán (si la hubiera)
                if (entity.IdTipoOfficeDoc == (long)IdTipoOfficeDoc.CertificadoAnalisis)
                {
                    // Single quotes in the id are doubled so that it stays inside the SQL string
                    // literal.
                    QueryService.ExecuteNonQuery($"UPDATE {nameof(LoteLineaPedido)} SET {nameof(LoteLineaPedido.IdDocCertificadoAnalisis)} = NULL WHERE {nameof(LoteLineaPedido.IdDocCertificadoAnalisis)} = '{entity.IdOfficeDoc?.Replace("'", "''")}'");
                    QueryService.ExecuteNonQuery($"UPDATE {nameof(LoteLineaAlbaran)} SET {nameof(LoteLineaAlbaran.IdDocCertificadoAnalisis)} = NULL WHERE {nameof(LoteLineaAlbaran.IdDocCertificadoAnalisis)} = '{entity.IdOfficeDoc?.Replace("'", "''")}'");
                }

                // Borra el archivo del compartido
                try
                {
                    var fileName = GetFileName(entity);
                    if (File.Exists(fileName))
                    {
                        File.Delete(fileName);
                    }
                }
                catch (System.Exception ex)
                {
                    // A failure to find or delete the file is only logged, so the database rows
                    // are still removed.
                    AltrixApp.Logger.ErrorFormat(ex.Message, ex);
                }

                // The result of base.Delete is ignored, so true is returned whenever no exception
                // is thrown before Complete.
                base.Delete(entity);
                t.Complete();
                return true;
            }
        }
    }
}
