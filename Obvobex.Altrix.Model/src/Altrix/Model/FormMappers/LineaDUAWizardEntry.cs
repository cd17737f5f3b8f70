/*
 * Serializable holder for DUA line wizard input: an optional import id, a DVDA flag, an untyped
 * list of lines and a source-line selector.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;

namespace Obvobex.Altrix.Model.FormMappers
{
    [Serializable]
    public class LineaDUAWizardEntry : EntityBaseMapper
    {
        public long? IdSysImportacion
        {
            get { return _idSysImportacion; }
            set { _idSysImportacion = value; }
        }

        public enum SourceLineType {
            Container = 0,
            Stock = 1
        }

        /// <summary>
        /// Stored as an int rather than SourceLineType; the values 0 and 1 match Container and
        /// Stock, and a cast converts between them.
        /// </summary>
        private int _sourceLines;
        /// <summary>
        /// Untyped and starting null, so readers must cast the elements and allow for a missing
        /// list.
        /// </summary>
        private IList _lineasDUA;
        private long? _idSysImportacion;

        private bool esDVDA = false;
        public bool EsDVDA
        {
            get { return esDVDA; }
            set { esDVDA = value; }
        }

        public IList LineasDUA
        {
            get { return _lineasDUA; }
            set { _lineasDUA = value; }
        }

        public int SourceLines
        {
            get { return _sourceLines; }
            set { _sourceLines = value; }
        }
    }
}
