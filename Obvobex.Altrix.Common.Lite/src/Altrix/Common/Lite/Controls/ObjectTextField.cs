/*
 * Text field bound to a key value that adds a "..." button for picking a related record from a
 * list. ShowList resolves the related table and gets the chosen object from the ShowCustomListForm
 * handler or the list form service. It writes the chosen object's primary key into the bound field
 * and then moves focus. The ListChanged handler reacts when that field changes, either reloading
 * the related object by key or reusing the one just picked. SyncObjectValue then copies the
 * table's default field into DescriptionFieldName. The IsShowingForm flag tells the handler which
 * of the two cases applies.
 */
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using System.ComponentModel;
using Infragistics.Win.UltraWinEditors;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Common.Lite.Services;

namespace Obvobex.Altrix.Common.Lite.Controls
{
    public class ObjectTextField : TextField
    {
        #region Private Members

        private EditorButton selButton;
        private string entityFieldName;
        private string descriptionFieldName;
        private string tableName;
        private object objectValue;

        #endregion

        #region Events
        
        /// <summary>
        /// The handler returns the selected object. Returning null makes ShowList stop without
        /// changing anything.
        /// </summary>
        public delegate object OnShowListEventHandler(object sender, EntityEventArgs e);

        //Definición del evento:
        public event OnShowListEventHandler ShowCustomListForm;

        #endregion

        #region Públicos
        [Browsable(false)]
        public object ObjectValue
        {
            get { return objectValue; }
        }

        [DefaultValue(null)]
        public string TableName
        {
            get { return tableName; }
            set { tableName = value; }
        }

        [DefaultValue(null)]
        public string EntityFieldName
        {
            get { return entityFieldName; }
            set
            {
                entityFieldName = value;
            }
        }

        [DefaultValue(null)]
        public string DescriptionFieldName
        {
            get { return descriptionFieldName; }
            set { descriptionFieldName = value; }
        }
        #endregion

        #region Privados
        /// <summary>
        /// Guards the IsShowingForm flag, which ShowList sets and BindingSource_ListChanged reads.
        /// </summary>
        private object lockObject = new object();

        /// <summary>
        /// Gets and sets a value indicating if the list form is shown or not.
        /// </summary> 
        [Browsable(false)]
        private bool IsShowingForm
        { 
            get
            {
                lock (lockObject)
                {
                    return isShowingForm;
                }
            }
            set
            {
                lock (lockObject)
                {
                    isShowingForm = value;
                }
            }
        }

        private bool isShowingForm = false;

        /// <summary>
        /// Recomputed on every read. A set TableName wins; otherwise the current bound object's
        /// EntityFieldName property is read as a table id. If that value is not an int, the result
        /// is null.
        /// </summary>
        private Tabla FieldTable
        {
            get
            {
                if (!string.IsNullOrEmpty(TableName))
                    return AltrixApp.Repository.Tables[TableName];
                else
                {
                    int? id = EntityUtil.GetPropertyValue(this.BindingSource.Current, entityFieldName) as int?;
                    if (!id.HasValue)
                        return null;

                    return AltrixApp.Repository.Tables.ItemById(id.Value);
                }
            }
        }
        #endregion

        #region Public Methods

        ///
        /// Muestra el formulario asociado a la tabla
        /// 
        public void ShowList()
        {
            // With no table to list from, nothing happens.
            if (FieldTable == null)
                return;

            object obj = null;
            // A subscribed handler replaces the default list form and receives the current
            // ObjectValue.
            if (ShowCustomListForm != null)
                obj = ShowCustomListForm(this, new EntityEventArgs(ObjectValue));
            else
                obj = ShowListForm();

            if (obj == null)
                return;

            //Controles que tienen el foco en este momento
            Control ctrl = null;
            // If the active control's parent is a DataGrid, the field is being edited inside a
            // grid row.
            Control cParent = GetContainerControl().ActiveControl;
            if (cParent != null)
                ctrl = cParent.Parent;

            Tabla table = this.FieldTable;
            // Only the first column of the primary key index is used as the key to copy.
            string field = table.GetPrimaryKey().LineaIndiceCollection[0].Campo;

            // Set before the bound write so that the ListChanged handler syncs the description
            // from this object.
            objectValue = obj;

            // While true, the ListChanged handler raised by the next line skips the reload by key
            // and only syncs from objectValue.
            IsShowingForm = true;
            EntityUtil.SetPropertyValue(BindingSource.Current, FieldName, EntityUtil.GetPropertyValue(obj, field));

            //Si el control padre es un DataGrid (es decir está en un detalle)
            if (ctrl is DataGrid)
            {
                DataGrid miDataGrid = (DataGrid)ctrl;
                
                // Inside a grid detail, moving to the row's first cell is used instead of tabbing
                // to the next control.
                miDataGrid.PerformAction(UltraGridAction.FirstCellInRow);
            }
            else
            {
                //Pasar al siguiente control
                SetFocusToNextControl(true);
            }
            // Cleared so that later edits of the field from elsewhere reload the related object by
            // key.
            IsShowingForm = false;
        }

        /// <summary>
        /// Show form with a list of rows
        /// </summary>
        /// <returns></returns>
        private object ShowListForm()
        {
            if (FieldTable == null)
                return null;
            
            // If the service returns no form, there is no selection and the result is null.
            IListForm frm = AltrixApp.Services.Get<IListFormService>().ExecuteByTable(this.FieldTable);
            if (frm != null)
                return frm.GetSelectedObject();

            return null;
        }

        #endregion

        #region Private methods

        /// <summary>
        /// The button is added only at run time. Its key "_list_" is what OnEditorButtonClick
        /// matches.
        /// </summary>
        protected override void ConfigureEditor()
        {
            base.ConfigureEditor();

            //Abrir lista con botones
            if (this.DesignMode)
                return;

            selButton = new EditorButton("_list_");
            selButton.Appearance.TextHAlign = Infragistics.Win.HAlign.Center;
            selButton.Text = "...";

            this.ButtonsRight.Add(selButton);
        }


        /// <summary>
        /// Only the list button is handled here, and the base handler is not called.
        /// </summary>
        protected override void OnEditorButtonClick(EditorButtonEventArgs e)
        {
            if (e.Button.Key == "_list_")
            {
                ShowList();
            }
        }

        protected override void OnBindingSourceChanged()
        {
            // Hooks ListChanged on the newly assigned binding source.
            this.BindingSource.ListChanged += new ListChangedEventHandler(BindingSource_ListChanged);
        }
        
        
        protected void BindingSource_ListChanged(object sender, ListChangedEventArgs e)
        {
            // Only notifications that name a property are considered, and only for this field
            // being added or changed.
            if (e.PropertyDescriptor != null)
            {
                //Buscar Catalogo Descripcion
                if (e.PropertyDescriptor.Name == FieldName &&
                    (e.ListChangedType == ListChangedType.ItemAdded ||
                     e.ListChangedType == ListChangedType.ItemChanged))
                {
                    // When the change did not come from ShowList, the related object is fetched
                    // through the business service using the field's new key value.
                    if (!IsShowingForm)
                    {
                        if (FieldTable != null)
                        {
                            IEntityServiceModel service = BusinessServiceLocator.GetService(FieldTable.Tabla);
                            objectValue = service.GetByPrimaryKey(EntityUtil.GetPropertyValue(BindingSource.Current, FieldName));
                            SyncObjectValue();
                        }
                    }
                    else
                    {
                        SyncObjectValue();
                    }
                }
            }
        }

        /// <summary>
        /// Copies the default field of ObjectValue into the description field.
        /// </summary>
        protected void SyncObjectValue()
        {
            Tabla table = FieldTable;
            // Without a description field nothing is written. If the table has no default field,
            // null is written to the description field.
            if (descriptionFieldName != null)
            {
                object val = null;
                if (!string.IsNullOrEmpty(table.CampoPorDefecto))
                    val = EntityUtil.GetPropertyValue(ObjectValue, table.CampoPorDefecto);

                EntityUtil.SetPropertyValue(BindingSource.Current, descriptionFieldName, val);
            }
        }
        #endregion
    }
}
