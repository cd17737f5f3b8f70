/*
 * A text field that edits a foreign-key value on the current item of its BindingSource and keeps
 * the referenced object alongside it. The "..." button opens a selection list, either through the
 * ShowCustomListForm handler or the list-form service for the related table. The chosen object's
 * primary key is written into FieldName, and its default field is copied into
 * DescriptionFieldName. When FieldName changes from outside, ListChanged reloads the object by
 * primary key. IsShowingForm marks writes made by ShowList so that handler does not reload what it
 * already has.
 */
using System.ComponentModel;
using System.Windows.Forms;

using Infragistics.Win.UltraWinEditors;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Common.Services;

namespace Obvobex.Altrix.Common.Controls
{
    public class ObjectTextField : TextField
    {
        public delegate object OnShowListEventHandler(object sender, EntityEventArgs e);

        public event OnShowListEventHandler ShowCustomListForm;

        #region Variables

        /// <summary>
        /// Guards reads and writes of isShowingForm through the IsShowingForm property.
        /// </summary>
        private object lockObject = new object();
        private EditorButton selButton = null;
        private string entityFieldName = null;
        private string descriptionFieldName = null;
        private string tableName = null;
        private object objectValue = null;
        /// <summary>
        /// True only between ShowList writing the key and moving focus away.
        /// </summary>
        private bool isShowingForm = false;

        #endregion

        #region Propiedades

        [Browsable(false)]
        public object ObjectValue
        {
            get { return this.objectValue; }
        }

        [DefaultValue(null)]
        public string TableName
        {
            get { return tableName; }
            set
            {
                this.tableName = value;
            }
        }

        [DefaultValue(null)]
        public string EntityFieldName
        {
            get { return this.entityFieldName; }
            set
            {
                this.entityFieldName = value;
            }
        }

        [DefaultValue(null)]
        public string DescriptionFieldName
        {
            get { return this.descriptionFieldName; }
            set
            {
                this.descriptionFieldName = value;
            }
        }


        [Browsable(false)]
        private bool IsShowingForm
        {
            get
            {
                lock (lockObject) { return this.isShowingForm; }
            }
            set
            {
                lock (lockObject) { this.isShowingForm = value; }
            }
        }


        /// <summary>
        /// TableName, when set, wins. Otherwise the table id is read from EntityFieldName on the
        /// current item; a value that is not an int gives null, and so does a missing id.
        /// </summary>
        private Altrix.Model.Tabla FieldTable
        {
            get
            {
                if (!string.IsNullOrEmpty(TableName))
                    return AltrixApp.Repository.Tables[TableName];
                else
                {
                    int? tableId = EntityUtil.GetPropertyValue(this.BindingSource.Current, this.EntityFieldName) as int?;
                    if (!tableId.HasValue)
                        return null;
                    return AltrixApp.Repository.Tables.ItemById(tableId.Value);
                }
            }
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// The list button is added only at runtime. Its key "_list_" is the one
        /// OnEditorButtonClick checks for.
        /// </summary>
        protected override void ConfigureEditor()
        {
            base.ConfigureEditor();

            if (this.DesignMode)
                return;

            this.selButton = new EditorButton("_list_");
            this.selButton.Appearance.TextHAlign = Infragistics.Win.HAlign.Center;
            this.selButton.Text = "...";
            this.ButtonsRight.Add(this.selButton);
        }

        protected override void OnEditorButtonClick(EditorButtonEventArgs e)
        {
            if (e.Button.Key == "_list_")
                ShowList();
        }

        protected override void OnBindingSourceChanged()
        {
            this.BindingSource.ListChanged += new ListChangedEventHandler(BindingSource_ListChanged);
        }

        protected void BindingSource_ListChanged(object sender, ListChangedEventArgs e)
        {
            // Only changes to this field's own property on an added or changed item are handled.
            if (e.PropertyDescriptor != null && e.PropertyDescriptor.Name == FieldName)
            {
                if (e.ListChangedType == ListChangedType.ItemAdded ||
                    (e.ListChangedType == ListChangedType.ItemChanged))
                {
                    // A change from outside: look up the referenced entity through the table's
                    // business service, using the new key value, then refresh the description.
                    if (!IsShowingForm)
                    {
                        if (FieldTable != null)
                        {
                            IEntityServiceModel service = BusinessServiceLocator.GetService(this.FieldTable.Tabla);
                            objectValue = service.GetByPrimaryKey(EntityUtil.GetPropertyValue(this.BindingSource.Current, this.FieldName));
                            SyncObjectValue();
                        }
                    }
                    else
                        SyncObjectValue();
                }
            }
        }

        #endregion

        #region Metodos

        public void ShowList()
        {
            // Without a related table there is nothing to list, so the call does nothing.
            if (FieldTable == null)
                return;

            object resultObject = null;
            if (ShowCustomListForm != null)
            {
                resultObject = ShowCustomListForm(this, new EntityEventArgs(ObjectValue));
            }
            else
                resultObject = ShowListForm();
            
            // A cancelled or empty selection leaves the bound value untouched.
            if (resultObject == null)
                return;

            // The parent of the active control is captured before the value changes, so focus can
            // later move within a grid.
            Control selControl = null;
            Control activeControl = this.GetContainerControl().ActiveControl;
            if (activeControl != null)
                selControl = activeControl.Parent;

            Altrix.Model.Tabla table = FieldTable;
            // The key field is the first line of the table's primary-key index. For example, a key
            // indexed on "Id" copies resultObject.Id into FieldName.
            string pkFieldName = table.GetPrimaryKey().LineaIndiceCollection[0].Campo;
            this.objectValue = resultObject;
            // Set before SetPropertyValue because that write raises ListChanged. The flag makes
            // the handler keep this object instead of fetching it again.
            this.IsShowingForm = true;
            EntityUtil.SetPropertyValue(BindingSource.Current, FieldName, EntityUtil.GetPropertyValue(resultObject, pkFieldName));

            // Inside a grid the selection advances to the next cell as Tab would; elsewhere focus
            // goes to the next control.
            if (selControl is DataGrid)
                ((DataGrid)selControl).PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.NextCellByTab);
            else
                SetFocusToNextControl(true);
            this.IsShowingForm = false;
        }

        private object ShowListForm()
        {
            if (FieldTable == null)
                return null;


            IListForm listForm = AltrixApp.Services.Get<IListFormService>().ExecuteByTable(FieldTable);

            if (listForm != null)
                return listForm.GetSelectedObject();
            return null;
        }

        protected void SyncObjectValue()
        {
            Altrix.Model.Tabla table = FieldTable;

            // With no description field configured, nothing is copied. A table with no
            // CampoPorDefecto writes null into the description.
            if (descriptionFieldName != null)
            {
                object resultValue = null;
                if (!string.IsNullOrEmpty(table.CampoPorDefecto))
                    resultValue = EntityUtil.GetPropertyValue(ObjectValue, table.CampoPorDefecto);
                EntityUtil.SetPropertyValue(BindingSource.Current, descriptionFieldName, resultValue);
            }
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing && this.BindingSource != null)
            {

                // Detaches the list handler before the binding source may be disposed.
                this.BindingSource.ListChanged -= new ListChangedEventHandler(BindingSource_ListChanged);

                // A CustomBindingSource is disposed here only if it is not already disposing,
                // which avoids disposing it a second time.
                if (this.BindingSource is CustomBindingSource && !(this.BindingSource as CustomBindingSource).Disposing)
                {
                    this.BindingSource.Dispose();
                    this.BindingSource = null;
                }
            }
            base.Dispose(disposing);
        }
        #endregion

    }
}
