/*
 * Copies and deletes the TextoDocumento text records attached to documents and their lines, using
 * the query, save and delete methods of the base class. Each copy method loads the source texts in
 * ascending ID order and the texts the target already has. It skips any source text the target
 * already holds through its IdTextoOriginal link, and decides from the target's DocType and the
 * text's TipoDocumentoDestino whether to copy. Each copy is saved as a new record that points back
 * to the first original. CopyAllTexts copies header texts first and then, optionally, line texts
 * paired by item position.
 */
using System;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Services
{
    [System.CLSCompliant(true)]
    public class TextoDocumentoService : TextoDocumentoServiceBase
    {
        #region Singleton Implementation
        //
        // The Singleton Design Pattern - http://en.wikipedia.org/wiki/Singleton_pattern
        //
        // In Software engineering, the singleton pattern is a design pattern that is used to
        // restrict instantiation of a class to a singular instance.
        //

        private static TextoDocumentoService instance;

        static TextoDocumentoService()
        {
        }

        public TextoDocumentoService()
            : base()
        {
        }

        /// <summary>
        /// Clears line-level texts when the id is also a document item and document-level texts
        /// otherwise; a null argument does nothing.
        /// </summary>
        public void DeleteByDocument(IDocumentId document)
        {
            if (document != null)
            {
                if (document is IDocumentItem)
                {
                    DeleteByDocument(document.DocType, document.IdDocument, ((IDocumentItem)document).IdDocumentItem);
                }
                else
                {
                    DeleteByDocument(document.DocType, document.IdDocument, null);
                }
            }
        }

        public void CopyAllTexts(IDocument source, IDocument target)
        {
            CopyAllTexts(source, target, true);
        }

        /// <summary>
        /// Runs the header copy first, then the line copies; passing false copies only the header
        /// texts.
        /// </summary>
        public void CopyAllTexts(IDocument source, IDocument target, bool includeLines)
        {
            if (source == null || target == null) return;

            CopyTexts(source.DocType, source.IdDocument, target);
            if (includeLines)
            {
                // Items are paired by index, so target.Items needs at least as many entries as
                // source.Items. An entry that is not an IDocumentItem becomes null, and
                // CopyLineTexts then skips that pair.
                for (int i = 0; i < source.Items.Count; i++)
                {
                    IDocumentItem sourceItem = source.Items[i] as IDocumentItem;
                    IDocumentItem targetItem = target.Items[i] as IDocumentItem;
                    CopyLineTexts(sourceItem, targetItem);
                }
            }
        }

        public void CopyTexts(IDocumentId source, IDocumentId target)
        {
            if (source != null && target != null)
            {
                CopyTexts(source.DocType, source.IdDocument, target);
            }
        }

        public void CopyTexts(string sourceDocumentType, string sourceIdDocument, IDocumentId document)
        {
            // A missing source id returns before any query, so nothing is read or saved.
            if (String.IsNullOrEmpty(sourceIdDocument)) return;

            TList<TextoDocumento> sourceTexts = this.GetByTipoDocumentoIdDocumento(sourceDocumentType, sourceIdDocument);
            // Sorting by ID saves the copies in the same order the source texts were created.
            sourceTexts.Sort("IdTextoDocumento ASC");
            // The target texts are loaded once, before the loop, so the duplicate check only sees
            // texts that existed before this call.
            TList<TextoDocumento> targetTexts = this.GetByTipoDocumentoIdDocumento(document.DocType, document.IdDocument);

            foreach (TextoDocumento text in sourceTexts)
            {
                // Only texts without a line id count as header texts. A target text blocks the
                // copy when its IdTextoOriginal equals either the source text's own ID or the
                // source's original. This makes repeated calls add nothing new.
                if (!text.IdLineaDocumento.HasValue && targetTexts.Find(delegate(TextoDocumento match) { return match.IdTextoOriginal.HasValue && (match.IdTextoOriginal.Value == text.IdTextoDocumento || (text.IdTextoOriginal.HasValue && match.IdTextoOriginal.Value == text.IdTextoOriginal.Value)); }) == null)
                { //NO EXISTE COPIALO
                    bool copy = false;

                    // A target type not listed leaves copy false, so nothing is saved. The test is
                    // a numeric comparison after masking, not a single-bit check. For example,
                    // TipoDocumentoDestino 6 gives 6 & 527 = 6, which passes for CC and PC but not
                    // for AC (needs 4 or more after & 15, and 6 passes) or FC (6 < 8). So it
                    // actually passes for CC, PC and AC.
                    switch (document.DocType)
                    {
                        case "CC":
                            copy = (text.TipoDocumentoDestino & 527) >= 1;
                            break;
                        case "PC":
                            copy = (text.TipoDocumentoDestino & 527) >= 2;
                            break;
                        case "AC":
                            copy = (text.TipoDocumentoDestino & 15) >= 4;
                            break;
                        case "FC":
                            copy = (text.TipoDocumentoDestino & 15) >= 8;
                            break;
                    }

                    if (copy)
                    {
                        TextoDocumento to = new TextoDocumento();
                        to.TipoDocumento = document.DocType;
                        to.IdDocumento = document.IdDocument;
                        to.TextoDocumento = text.TextoDocumento;
                        to.TipoDocumentoDestino = text.TipoDocumentoDestino;
                        // Keeps the root of the chain. If text 10 is copied as 20 (original 10),
                        // copying 20 again stores original 10, not 20.
                        to.IdTextoOriginal = (text.IdTextoOriginal.HasValue ? text.IdTextoOriginal.Value : text.IdTextoDocumento);

                        this.Save(to);
                    }
                }
            }
        }

        public void CopyLineTexts(IDocumentItem sourceItem, IDocumentItem targetItem)
        {
            if (sourceItem != null && targetItem != null)
            {
                CopyLineTexts(sourceItem.DocType, sourceItem.IdDocument, sourceItem.IdDocumentItem, targetItem);
            }
        }

        public void CopyLineTexts(string sourceDocumentType, string sourceIdDocument, IDocumentItem documentItem)
        {
            CopyLineTexts(sourceDocumentType, sourceIdDocument, null, documentItem);
        }

        public void CopyLineTexts(string sourceDocumentType, string sourceIdDocument, long? sourceLine, IDocumentItem documentItem)
        {
            if (String.IsNullOrEmpty(sourceIdDocument)) return;

            TList<TextoDocumento> sourceTexts;
            // With a source line, only that line's texts are read; without one, the document-level
            // query is used instead.
            if (sourceLine.HasValue)
            {
                sourceTexts = this.GetByTipoDocumentoIdDocumentoIdLineaDocumento(sourceDocumentType, sourceIdDocument, sourceLine.Value);
            }
            else
            {
                sourceTexts = this.GetByTipoDocumentoIdDocumento(sourceDocumentType, sourceIdDocument);
            }
            sourceTexts.Sort("IdTextoDocumento ASC");
            // The duplicate check is limited to texts already on this target line.
            TList<TextoDocumento> targetTexts = this.GetByTipoDocumentoIdDocumentoIdLineaDocumento(documentItem.DocType, documentItem.IdDocument, documentItem.IdDocumentItem);

            foreach (TextoDocumento text in sourceTexts)
            {
                // Unlike the header copy, source texts that have a line id are not filtered out
                // here.
                if (targetTexts.Find(delegate(TextoDocumento match) { return match.IdTextoOriginal.HasValue && (match.IdTextoOriginal.Value == text.IdTextoDocumento || (text.IdTextoOriginal.HasValue && match.IdTextoOriginal.Value == text.IdTextoOriginal.Value)); }) == null)
                { //NO EXISTE COPIALO
                    bool copy = false;

                    // Thresholds are compared directly, with no mask. For example, 48 passes CC
                    // (48 >= 16) and PC (48 >= 32) but fails AC (48 < 64) and FC (48 < 128).
                    switch (documentItem.DocType)
                    {
                        case "CC":
                            copy = text.TipoDocumentoDestino >= 16;
                            break;
                        case "PC":
                            copy = text.TipoDocumentoDestino >= 32;
                            break;
                        case "AC":
                            copy = text.TipoDocumentoDestino >= 64;
                            break;
                        case "FC":
                            copy = text.TipoDocumentoDestino >= 128;
                            break;
                    }

                    if (copy)
                    {
                        TextoDocumento to = new TextoDocumento();
                        to.TipoDocumento = documentItem.DocType;
                        to.IdDocumento = documentItem.IdDocument;
                        to.TextoDocumento = text.TextoDocumento;
                        to.TipoDocumentoDestino = text.TipoDocumentoDestino;
                        to.IdLineaDocumento = documentItem.IdDocumentItem;
                        to.IdTextoOriginal = (text.IdTextoOriginal.HasValue ? text.IdTextoOriginal.Value : text.IdTextoDocumento);

                        this.Save(to);
                    }
                }
            }
        }

        public void ExcludeOtherCustomerTexts(IDocument document, string idCliente, string idClienteDestino)
        {
            ExcludeOtherCustomerTexts(document.DocType, document.IdDocument, idCliente, idClienteDestino);
        }

        /// <summary>
        /// Deletes texts that were copied from a customer text (original type "CL") belonging to a
        /// customer other than idCliente and idClienteDestino.
        /// </summary>
        public void ExcludeOtherCustomerTexts(string documentType, string idDocument, string idCliente, string idClienteDestino)
        {
            TList<TextoDocumento> texts = this.GetByTipoDocumentoIdDocumento(documentType, idDocument);
            texts.Sort("IdTextoDocumento ASC");

            foreach (TextoDocumento text in texts)
            {
                // Texts with no original link, or whose original cannot be found or is not of type
                // "CL", are kept.
                if (text.IdTextoOriginal.HasValue)
                {
                    TextoDocumento textoOriginal = this.GetByIdTextoDocumento(text.IdTextoOriginal.Value);
                    if (textoOriginal != null && textoOriginal.TipoDocumento == "CL")
                    {
                        // A text is removed only when its original's IdDocumento matches neither
                        // customer id. For example, with customers A and B, a text originating
                        // from customer C is deleted.
                        if (!textoOriginal.IdDocumento.Equals(idCliente) && !textoOriginal.IdDocumento.Equals(idClienteDestino))
                        {
                            this.Delete(text.IdTextoDocumento);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The constructor is public, so instances created directly are separate from this shared
        /// one.
        /// </summary>
        public static TextoDocumentoService Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new TextoDocumentoService();
                }
                return instance;
            }

        }
        #endregion
    }
}
