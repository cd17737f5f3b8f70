/*
 * Builds the list of mailing recipients a wizard offers for selection, loaded from one of three
 * sources chosen by TipoDestinatarios. The list is rebuilt when CalculateSelectables is switched
 * on, or when TipoDestinatarios changes while it is on. Each source row becomes a
 * MailingWizardDataItem, either by copying entity values or by reading a fixed set of columns.
 * ToList is a separate list that this class creates but never fills.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Services.ProcessDataObjects
{
    public class MailingWizardData : EntityBaseMapper
    {
        private int tipoDestinatarios;
        /// <summary>
        /// Gates recalculation: while false, changing TipoDestinatarios only stores the value and
        /// the selectable list keeps its old contents.
        /// </summary>
        private bool calculateSelectables;

        private TList<MailingWizardDataItem> toList = new TList<MailingWizardDataItem>();
        /// <summary>
        /// CalculateSelectableToList clears and refills this same instance, so a rebuild raises no
        /// SelectableToList change notification; only the protected setter does.
        /// </summary>
        private TList<MailingWizardDataItem> selectableToList = new TList<MailingWizardDataItem>();

        public TList<MailingWizardDataItem> SelectableToList
        {
            get { return selectableToList; }
            protected set 
            {
                if (selectableToList == value)
                    return;
                selectableToList = value;
                NotifyPropertyChanged("SelectableToList");
            }
        }

        public bool CalculateSelectables
        {
            get { return calculateSelectables; }
            // Turning the flag on rebuilds the list before the change is announced. Turning it off
            // keeps whatever the list already holds.
            set 
            {
                if (calculateSelectables == value)
                    return;
                calculateSelectables = value;
                if (calculateSelectables)
                    CalculateSelectableToList();
                NotifyPropertyChanged("CalculateSelectables");
            }
        }
        public int TipoDestinatarios
        {
            get { return tipoDestinatarios; }
            // The new type is stored before the rebuild because CalculateSelectableToList reads
            // the field to pick its source.
            set 
            {
                if (tipoDestinatarios == value)
                    return;
                tipoDestinatarios = value;
                if (calculateSelectables)
                    CalculateSelectableToList();
                NotifyPropertyChanged("TipoDestinatarios");
            }
        }

        public TList<MailingWizardDataItem> ToList
        {
            get { return toList; }
        }

        /// <summary>
        /// Each call empties the list first, so repeated calls replace the recipients instead of
        /// appending to them.
        /// </summary>
        public void CalculateSelectableToList()
        {
            selectableToList.Clear();
            object datos = null;
            // The same array is used two ways: for entities it is passed to CopyEntityValues as
            // property names, and for data rows it is the list of columns to copy. An entry
            // "Column=Property" maps a column to a property with another name.
            string[] skipProperties = new string[] 
            { "Identificador", "RazonSocial=Empresa", "IdSysEmpresa", "EMail", "IdContacto", "Contacto" };
            // A value of 1 loads clients, 2 loads providers, and any other value, including the
            // default 0, loads contacts.
            if (tipoDestinatarios == 1)
            {
                DataSet ds = ClientesService.Instance.GetClientsForMailing(null);
                // Only the first table of the returned DataSet is read.
                datos = ds.Tables[0].Rows;
            }
            else if (tipoDestinatarios == 2)
            {
                DataSet ds = ProveedorService.Instance.GetProvidersForMailing(null);
                datos = ds.Tables[0].Rows;
            }
            else
            {
                DataSet ds = ContactosService.Instance.GetContactsForMailing(null);
                datos = ds.Tables[0].Rows;
            }
            foreach (object dato in (datos as System.Collections.IEnumerable))
            {
                MailingWizardDataItem mw = new MailingWizardDataItem();
                if (dato is IEntity)
                    EntityUtil.CopyEntityValues(dato, mw, skipProperties);
                else
                {
                    foreach (string skipProperty in skipProperties)
                    {
                        // For example, "RazonSocial=Empresa" splits into two parts, so column
                        // RazonSocial is read and its value goes to Empresa. "EMail" gives one
                        // part, so the column and the property share that name.
                        string[] propParts = skipProperty.Split('=');
                        object val = (dato as DataRow)[propParts[0]];
                        // DBNull is turned into null so the string and long? properties can take
                        // it. A column missing from the row makes the DataRow indexer throw.
                        EntityUtil.SetPropertyValue(mw, propParts[propParts.Length == 1 ? 0 : 1], val == DBNull.Value ? null : val);
                    }
                }
                selectableToList.Add(mw);
            }
        }
    }

    /// <summary>
    /// Holds one candidate recipient. Each setter returns early on an unchanged value, so bindings
    /// are notified only on real changes.
    /// </summary>
    public class MailingWizardDataItem : EntityBaseMapper
    {
        private long? idSysEmpresa;
        private string identificador;
        private string empresa;
        private string eMail;
        private long? idContacto;
        private string contacto;

        [System.ComponentModel.Bindable(true)]
        public string Contacto
        {
            get { return contacto; }
            set
            {
                if (contacto == value)
                    return;
                contacto = value;
                NotifyPropertyChanged("Contacto");
            }
        }
        public long? IdContacto
        {
            get { return idContacto; }
            set
            {
                if (idContacto == value)
                    return;
                idContacto = value;
                NotifyPropertyChanged("IdContacto");
            }
        }

        [System.ComponentModel.Bindable(true)]
        public string EMail
        {
            get { return eMail; }
            set
            {
                if (eMail == value)
                    return;
                eMail = value;
                NotifyPropertyChanged("EMail");
            }
        }

        [System.ComponentModel.Bindable(true)]
        public string Empresa
        {
            get { return empresa; }
            set
            {
                if (empresa == value)
                    return;
                empresa = value;
                NotifyPropertyChanged("Empresa");
            }
        }

        [System.ComponentModel.Bindable(true)]
        public string Identificador
        {
            get { return identificador; }
            set
            {
                if (identificador == value)
                    return;
                identificador = value;
                NotifyPropertyChanged("Identificador");
            }
        }

        [System.ComponentModel.Bindable(true)]
        public long? IdSysEmpresa
        {
            get { return idSysEmpresa; }
            set
            {
                if (idSysEmpresa == value)
                    return;
                idSysEmpresa = value;
                NotifyPropertyChanged("IdSysEmpresa");
            }
        }
    }
}
