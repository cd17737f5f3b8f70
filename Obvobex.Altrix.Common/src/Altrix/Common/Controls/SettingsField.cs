/*
 * A lookup field over the Setting table, filtered by SettingsName, where each row holds one
 * serialized object. Choosing a row deserializes it into Data and raises ApplySetting so the host
 * can apply it to its UI. Save and Add first raise UpdateDataFromUI so the host can refresh Data,
 * then serialize Data into the selected or a new setting. Delete and Properties act on the
 * selected key, and each change refreshes the bound list.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using System.ComponentModel;
using Obvobex.Altrix.Common.Properties;
using Obvobex.Altrix.Services;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Utilities;
using Infragistics.Win.UltraWinGrid;
using Obvobex.Altrix.Common.Services;
using Obvobex.Altrix.Core;
using Resources = Obvobex.Altrix.Common.Properties.Resources;

namespace Obvobex.Altrix.Common.Controls
{
    public class SettingsField : RelationField
    {
        /// <summary>
        /// The object shared with the host: it is replaced when a setting is selected, and it is
        /// what Save and Add serialize.
        /// </summary>
        private object data;
        /// <summary>
        /// Written into Nombre of every new setting and used to build the filter that limits the
        /// list.
        /// </summary>
        private string settingsName;

        /// <summary>
        /// Raised before Save and Add serialize Data, so handlers can copy the current UI state
        /// into Data.
        /// </summary>
        public event EventHandler UpdateDataFromUI;
        /// <summary>
        /// Raised after a newly selected setting has been loaded into Data.
        /// </summary>
        public event EventHandler ApplySetting;            

        public SettingsField()
            : base()
        {
        }

        /// <summary>
        /// Buttons are made only at run time, and only once; OnTextChanged can also create them, so
        /// the check for "Save" stops duplicates.
        /// </summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();

            if (!DesignMode)
            {
                if (!ButtonsRight.Exists("Save"))
                {
                    CreateButtons();
                }
            }
        }

        /// <summary>
        /// Only Add starts enabled; OnTextChanged sets the other buttons once there is text or a
        /// selected value.
        /// </summary>
        private void CreateButtons()
        {
            AutoSize = false;
            EditorButton btnSaveLayout = new EditorButton("Save");
            EditorButton btnDelLayout = new EditorButton("Delete");
            EditorButton btnAddLayout = new EditorButton("Add");
            EditorButton btnProperties = new EditorButton("Properties");

            btnSaveLayout.Appearance.ImageHAlign = Infragistics.Win.HAlign.Center;
            btnSaveLayout.Appearance.Image = Resources.SaveItem;
            btnSaveLayout.Enabled = false;

            btnDelLayout.Appearance.ImageHAlign = Infragistics.Win.HAlign.Center;
            btnDelLayout.Appearance.Image = Resources.DeleteItem;
            btnDelLayout.Enabled = false;

            btnAddLayout.Appearance.ImageHAlign = Infragistics.Win.HAlign.Center;
            btnAddLayout.Appearance.Image = Resources.AddNewItem;
            btnAddLayout.Enabled = true;

            btnProperties.Appearance.ImageHAlign = Infragistics.Win.HAlign.Center;
            btnProperties.Appearance.Image = Resources.PropertiesHS;
            btnProperties.Enabled = false;

            ButtonsRight.Add(btnSaveLayout);
            ButtonsRight.Add(btnDelLayout);
            ButtonsRight.Add(btnAddLayout);
            ButtonsRight.Add(btnProperties);
        }

        /// <summary>
        /// The table and column names must be set before the base class builds the relation from
        /// them.
        /// </summary>
        public override void ConfigureRelation()
        {
            FieldSettings.DisplayField = "Descripcion";
            FieldSettings.ForeignTableName = "Setting";
            FieldSettings.ValueField = "IdSetting";
            base.ConfigureRelation();            
        }

        protected override void OnInitializeLayout(InitializeLayoutEventArgs e)
        {            
            base.OnInitializeLayout(e);
            // Sorts the dropdown by description; the band must contain a "Descripcion" column.
            e.Layout.Bands[0].Columns["Descripcion"].SortIndicator = SortIndicator.Ascending;
        }

        /// <summary>
        /// Hidden from designer serialization, so the buttons created at run time are not written
        /// into designer code.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new EditorButtonsCollection ButtonsRight
        {
            get
            {
                return base.ButtonsRight;
            }
        }

        [DefaultValue(null)]
        public string SettingsName
        {
            get { return settingsName; }
            set 
            { 
                settingsName = value;
                // Single quotes are doubled to keep the filter literal intact; for example, Jefe's
                // becomes Nombre='Jefe''s'.
                FieldSettings.WhereFilter = string.Format("Nombre='{0}'", settingsName == null ? null : settingsName.Replace("'", "''"));
            }
        }

        [DefaultValue(null)]
        public object Data
        {
            get { return data; }
            set { data = value; }
        }

        /// <summary>
        /// A non-null value is taken as the setting key. Data is replaced with the stored object,
        /// and ApplySetting is raised. A null value leaves Data as it was.
        /// </summary>
        protected override void OnValueChanged(EventArgs e)
        {
            base.OnValueChanged(e);
            if (Value != null)
            {
                Int64 key = Convert.ToInt64(Value);
                this.data = new SettingService().Deserialize(key);
                this.OnApplySetting();
            }            
        }

        /// <summary>
        /// Keeps the buttons in step with the field: Delete and Properties need a selected value.
        /// </summary>
        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
 
            if (!DesignMode)
            {
                if (!ButtonsRight.Exists("Save"))
                {
                    CreateButtons();
                }
                ButtonsRight["Save"].Enabled = !String.IsNullOrEmpty(Text);
                ButtonsRight["Delete"].Enabled = Value != null;
                ButtonsRight["Save"].Enabled = true;
                ButtonsRight["Properties"].Enabled = Value != null;
            }
        }

        /// <summary>
        /// The key is converted before the switch; Convert.ToInt64 gives 0 for a null Value.
        /// </summary>
        protected override void OnEditorButtonClick(EditorButtonEventArgs e)
        {
            base.OnEditorButtonClick(e);
            Int64 key = Convert.ToInt64(Value);  
            string desc = null;
            switch (e.Button.Key)
            {
                // An existing description means a saved setting is selected, which is overwritten
                // with Data. Otherwise the typed text becomes the description of a new setting
                // after confirmation, and empty text does nothing.
                case "Save":
                    this.OnUpdateDataFromUI();
                    desc = EntityUtil.GetPropertyValue(RelatedObject, "Descripcion") as string;
                    if (desc == null)
                    {
                        desc = desc ?? this.Text;
                        if (String.IsNullOrEmpty(desc))
                        {
                            return;
                        }
                        if (AltrixUI.Shell.MessageBox.Show("¿Desea guardar una nueva configuración?", "Configuración", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            Setting setting = this.SaveNewSetting(desc);
                            // The list is refreshed before Value is assigned, so the new id is
                            // among its rows when it is selected.
                            BindingRelation.Refresh();
                            Value = setting.IdSetting;
                        }
                    }
                    else
                    {
                        SettingService.Instance.Serialize(key, data);
                    }
                    break;
                // The stored setting is removed first, then its row is removed from the list, and
                // then the selection is cleared.
                case "Delete":
                    if (Value != null 
                        && AltrixUI.Shell.MessageBox.Show("Se eliminará la configuración\n¿Desea continuar?", "Configuración", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        SettingService.Instance.Delete(key);
                        BindingRelation.Remove(RelatedObject);
                        Value = null;
                    }
                    break;
                // Always creates a new setting, even when one is selected, using a description the
                // user enters; the current description is offered as the default.
                case "Add":
                    this.OnUpdateDataFromUI();
                    
                    desc = EntityUtil.GetPropertyValue(RelatedObject, "Descripcion") as string;
                    
                    PropertySet spec = new PropertySet();
                    spec.AddProperty("Descripcion", typeof(string), desc);
                    ((PropertySpec)spec.Properties[0]).DefaultValue = desc;
                    
                    if (AltrixApp.Services.Get<IModalDialogService>().InputBox("Atención", "Configuración", "Guarda una nueva configuración de las estadísticas", spec))
                    {
                        if (spec["Descripcion"] != null)
                        {
                            Setting setting = this.SaveNewSetting(spec["Descripcion"].ToString());
                            BindingRelation.Refresh();
                            Value = setting.IdSetting;
                        }
                    }
                    break;
                // Only renames the selected setting; its serialized data is left untouched.
                case "Properties":
                    if (Value != null)
                    {
                        desc = EntityUtil.GetPropertyValue(RelatedObject, "Descripcion") as string;

                        PropertySet properties = new PropertySet();
                        properties.AddProperty("Descripcion", typeof(string), desc);
                        ((PropertySpec)properties.Properties[0]).DefaultValue = desc;

                        if (AltrixApp.Services.Get<IModalDialogService>().InputBox("Atención", "Configuración", "Modificar la descripción", properties))
                        {
                            if (properties["Descripcion"] != null)
                            {
                                SettingService.Instance.UpdateDescription(key, properties["Descripcion"].ToString());                                
                                BindingRelation.Refresh();
                            }
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Callers read IdSetting from the returned object to select the new row.
        /// </summary>
        private Setting SaveNewSetting(string descripcion)
        {
            Setting setting = new Setting();
            setting.Nombre = settingsName;
            setting.Descripcion = descripcion;            
            SettingService.Instance.Serialize(setting, data);
            return setting;
        }

        protected virtual void OnUpdateDataFromUI()
        {
            if (UpdateDataFromUI != null)
            {
                UpdateDataFromUI(this, EventArgs.Empty);
            }
        }

        protected virtual void OnApplySetting()
        {
            if (ApplySetting != null)
            {
                ApplySetting(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Deserializes the setting behind every row in the list; the cast fails if a stored object
        /// is not a T.
        /// </summary>
        public List<T> GetObjectList<T>()
        {
            List<T> list = new List<T>();
            foreach (object item in this.BindingRelation)
            {
                Int64 value = EntityUtil.GetPropertyValue<Int64>(item, "IdSetting");
                list.Add((T)SettingService.Instance.Deserialize(value));
            }
            return list;
        }
    }
}
