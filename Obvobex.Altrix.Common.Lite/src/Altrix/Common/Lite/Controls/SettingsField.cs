/*
 * A lookup field over the Setting table, limited to rows whose Nombre equals SettingsName, with
 * Save, Delete, Add and Properties buttons for managing stored settings. Picking a row
 * deserializes that setting into Data and raises ApplySetting so the host can push it into its UI.
 * Save and Add first raise UpdateDataFromUI so the host can copy its current UI state into Data
 * before Data is serialized. The buttons are created once, on control creation or on the first
 * text change, and the "Save" key is the check for whether they already exist.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using System.Drawing;
using Infragistics.Win.UltraWinGrid;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Objects;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Common.Lite.Controls.Dialogs;
using Obvobex.Altrix.Common.Lite.Services;
using Obvobex.Altrix.Data.Utilities;
using Obvobex.Altrix.Services;
using Obvobex.Altrix.Model.Utilities;

namespace Obvobex.Altrix.Common.Lite.Controls
{
    public class SettingsField : RelationField
    {
        private object data;
        private string settingsName;
        public event EventHandler UpdateDataFromUI;
        public event EventHandler ApplySetting;

        public SettingsField()
        {
        }

        /// <summary>
        /// Buttons are not created in the designer, so design-time forms keep an empty collection.
        /// </summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (!DesignMode)
            {
                if (!ButtonsRight.Exists("Save"))
                    CreateButtons();
            }
        }

        private void CreateButtons()
        {
            // Only Add starts enabled, because Save, Delete and Properties depend on text or a
            // selection that OnTextChanged later reports.
            AutoSize = false;
            EditorButton btnSave = new EditorButton("Save");
            EditorButton btnDelete = new EditorButton("Delete");
            EditorButton btnAdd = new EditorButton("Add");
            EditorButton btnProperties = new EditorButton("Properties");

            btnSave.Appearance.ImageHAlign = HAlign.Center;
            btnSave.Appearance.Image = Properties.Resources.SaveItem;
            btnSave.Enabled = false;
            btnDelete.Appearance.ImageHAlign = HAlign.Center;
            btnDelete.Appearance.Image = Properties.Resources.DeleteItem;
            btnDelete.Enabled = false;
            btnAdd.Appearance.ImageHAlign = HAlign.Center;
            btnAdd.Appearance.Image = Properties.Resources.AddNewItem;
            btnAdd.Enabled = true;
            btnProperties.Appearance.ImageHAlign = HAlign.Center;
            btnProperties.Appearance.Image = Properties.Resources.PropertiesHS;
            btnProperties.Enabled = false;
            ButtonsRight.Add(btnSave);
            ButtonsRight.Add(btnDelete);
            ButtonsRight.Add(btnAdd);
            ButtonsRight.Add(btnProperties);
        }

        /// <summary>
        /// The table, display and value columns are set before the base call so the base relation
        /// setup binds against them.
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
            // Lists settings alphabetically by their description.
            e.Layout.Bands[0].Columns["Descripcion"].SortIndicator = SortIndicator.Ascending;
        }

        /// <summary>
        /// Hiding the collection from designer serialization keeps the buttons that CreateButtons
        /// adds at run time out of the form's generated code.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        new public EditorButtonsCollection ButtonsRight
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
                // Quotes are doubled so the name stays a valid SQL string literal, and null
                // becomes empty: "a'b" gives Nombre='a''b', null gives Nombre=''.
                FieldSettings.WhereFilter = string.Format("Nombre='{0}'", (settingsName ?? string.Empty).Replace("'", "''"));
            }
        }

        [DefaultValue(null)]
        public object Data
        {
            get { return data; }
            set { data = value; }
        }

        protected override void OnValueChanged(EventArgs e)
        {
            base.OnValueChanged(e);

            // Clearing the selection leaves Data as it was and raises no ApplySetting.
            if (this.Value != null)
            {
                Int64 id = Convert.ToInt64(Value);
                data = new SettingService().Deserialize(id);
                OnApplySetting();
            }
        }

        /// <summary>
        /// Text can change before OnCreateControl runs, so the buttons may have to be created here.
        /// </summary>
        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (!DesignMode)
            {
                if (!ButtonsRight.Exists("Save"))
                    CreateButtons();

                ButtonsRight["Save"].Enabled = !string.IsNullOrEmpty(this.Text);
                // Delete and Properties only make sense for an existing setting, so they follow
                // whether a value is selected.
                ButtonsRight["Delete"].Enabled = Value != null;
                ButtonsRight["Save"].Enabled = true;
                ButtonsRight["Properties"].Enabled = Value != null;
            }
        }

        protected override void OnEditorButtonClick(EditorButtonEventArgs e)
        {
            base.OnEditorButtonClick(e);

            // Convert.ToInt64 turns a null Value into 0, so id is 0 when nothing is selected;
            // Delete and Properties check Value before using it.
            Int64 id = Convert.ToInt64(Value);

            switch (e.Button.Key)
            {
                case "Save":
                    OnUpdateDataFromUI();
                    // A null description means the related object gives no stored row for the
                    // current text, so Save creates a new setting instead of overwriting one.
                    string desc = EntityUtil.GetPropertyValue(RelatedObject, "Descripcion") as string;
                    if (desc == null)
                    {
                        // desc is null on this path, so this tests the typed text; an empty field
                        // saves nothing.
                        if (string.IsNullOrEmpty(desc ?? this.Text))
                            return;

                        if (AltrixUI.Shell.MessageBox.Show("¿Desea guardar una nueva configuración?", "Configuración", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            Setting setting = SaveNewSetting(desc ?? this.Text);
                            BindingRelation.Refresh();
                            // The list is refreshed before selecting the new id so the new row is
                            // present in the binding.
                            this.Value = setting.IdSetting;
                        }
                    }
                    else
                        SettingService.Instance.Serialize(id, data);
                    break;
                case "Delete":
                    if (Value != null)
                    {
                        if (AltrixUI.Shell.MessageBox.Show("Se eliminará la configuración\n¿Desea continuar?", "Configuración", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            SettingService.Instance.Delete(id);
                            // The row is taken out of the local binding as well as storage, and
                            // the selection is cleared.
                            BindingRelation.Remove(RelatedObject);
                            this.Value = null;
                        }
                    }
                    break;
                case "Add":
                    OnUpdateDataFromUI();
                    string descripcion = EntityUtil.GetPropertyValue(RelatedObject, "Descripcion") as string;

                    PropertySet props = new PropertySet();
                    props.AddProperty("Descripcion", typeof(string), descripcion);
                    // The current description fills the dialog as its starting text.
                    props.Properties[0].DefaultValue = descripcion;

                    bool save = AltrixApp.Services.Get<IModalDialogService>().InputBox("Atención", "Configuración", "Guarda una nueva configuración de las estadísticas", props);

                    // A new setting is saved only if the user accepts and leaves a description.
                    if (save && props["Descripcion"] != null)
                    {
                        Setting setting = SaveNewSetting(props["Descripcion"].ToString());
                        BindingRelation.Refresh();
                        this.Value = setting.IdSetting;
                    }
                    break;
                case "Properties":
                    if (Value != null)
                    {
                        descripcion = EntityUtil.GetPropertyValue(RelatedObject, "Descripcion") as string;

                        props = new PropertySet();
                        props.AddProperty("Descripcion", typeof(string), descripcion);
                        props.Properties[0].DefaultValue = descripcion;

                        save = AltrixApp.Services.Get<IModalDialogService>().InputBox("Atención", "Configuración", "Modificar la descripción", props);

                        if (save && props["Descripcion"] != null)
                        {
                            // Only the description is changed; the stored data is left as it is.
                            SettingService.Instance.UpdateDescription(id, props["Descripcion"].ToString());
                            BindingRelation.Refresh();
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Nombre is set to SettingsName so the new row passes the WhereFilter and shows in this
        /// field's list.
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
                UpdateDataFromUI(this, EventArgs.Empty);
        }

        protected virtual void OnApplySetting()
        {
            if (ApplySetting != null)
                ApplySetting(this, EventArgs.Empty);
        }

        /// <summary>
        /// Deserializes every setting currently listed, in binding order; a stored object that is
        /// not a T throws InvalidCastException at the cast.
        /// </summary>
        public List<T> GetObjectList<T>()
        {
            List<T> list = new List<T>();

            foreach (object obj in BindingRelation)
            {
                Int64 id = EntityUtil.GetPropertyValue<Int64>(obj, "IdSetting");
                list.Add((T)SettingService.Instance.Deserialize(id));
            }

            return list;
        }
    }
}
