/*
 * Event arguments carrying a document with expenses, optionally with one of its valued lines or a
 * data table; all three are read-only after construction.
 */
using System;
using System.Data;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Services.Utilities
{
    public class DesgloseMargenPrecioEventArgs : EventArgs
    {
        private IExpensesDocument document;
        private IValuedDocumentItem item;
        private DataTable table;

        public DesgloseMargenPrecioEventArgs(IExpensesDocument document)
        {
            this.document = document;
        }

        /// <summary>
        /// Each extended constructor chains to the document-only one, so the field it does not set
        /// stays null.
        /// </summary>
        public DesgloseMargenPrecioEventArgs(IExpensesDocument document,IValuedDocumentItem item) : this(document)
        {
            this.item = item;
        }

        public DesgloseMargenPrecioEventArgs(IExpensesDocument document, DataTable table):this(document)
        {
            this.table = table;
        }

        public IExpensesDocument Document 
        {
            get { return document; }
        }

        public IValuedDocumentItem Item
        {
            get { return item; }
        }

        public DataTable Table 
        {
            get { return table; }
        }

    }
}
