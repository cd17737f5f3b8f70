/*
 * A wizard page whose controls are bound through bsWizard to the wizard's shared Data object.
 * Setting Entity first points the source at the entity type, and at its repository table outside
 * design mode. OnSetActive then swaps in the wizard's Data and binds the controls once, if
 * AutoBindWizardData is on. Property and current-item changes from the source are passed to the
 * overridable OnPropertyChanged and OnCurrentChanged hooks.
 */
using System;
using System.Windows.Forms;
using Obvobex.Altrix.Core.Events;
using Obvobex.Altrix.Core;
using System.ComponentModel;
using Obvobex.Altrix.Model.Utilities;
using Obvobex.Altrix.Model;
using System.Drawing;
using Obvobex.Altrix.Core.Services;

namespace Obvobex.Altrix.Common.Lite.Controls.Wizard
{
    public class DataBodyWizardPage : BodyWizardPage
    {
        #region Miembros

        Type entityType;
        bool controlsBinded;
        protected CustomBindingSource bsWizard;
        private bool autoBindWizardData = true;

        #endregion

        private System.ComponentModel.IContainer components = null;

        #region Constructor

        public DataBodyWizardPage()
        {
            InitializeComponent();
        }

        #endregion

        #region Propiedades

        [DefaultValue(true)]
        public bool AutoBindWizardData
        {

            get { return autoBindWizardData; }
            set { autoBindWizardData = value; }
        }

        public override void OnSetActive(CancelEventArgs e)
        {
            base.OnSetActive(e);

            if (AutoBindWizardData)
            {
                // Data replaces the source only while the source holds nothing real yet (null, or
                // just the Type set by Entity), or when the source is a property set and Data is a
                // PropertySet; otherwise an object already bound is kept.
                if (GetWizard().Data != null &&
                    (bsWizard.DataSource == null || bsWizard.DataSource is Type
                    || (bsWizard.IsPropertySet && GetWizard().Data is PropertySet)))
                    bsWizard.DataSource = GetWizard().Data;

                // The flag makes BindControls run only on the first activation, however often the
                // page is shown again.
                if (!controlsBinded)
                {
                    controlsBinded = true;
                    bsWizard.BindControls(this, true);
                }
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CustomBindingSource BindingSource
        {
            get { return bsWizard; }
        }

        [TypeConverter(typeof(EntitiesTypeConverter))]
        public Type Entity
        {
            get { return entityType; }
            set
            {
                entityType = value;

                // The table is looked up by the entity type's name before the type itself becomes
                // the DataSource.
                if (!DesignMode && AltrixApp.Repository != null)
                    bsWizard.Table = AltrixApp.Repository.Tables[entityType.Name];

                bsWizard.DataSource = entityType;
            }
        }

        public object Current
        {
            get
            {
                return bsWizard.Current;
            }
        }

        /// <summary>
        /// A direct cast, so a Current of another type throws instead of giving a default value.
        /// </summary>
        public T GetCurrent<T>()
        {
            return ((T)Current);
        }

        /// <summary>
        /// The derived hook runs first, then ResetCurrentItem asks the source to refresh its
        /// current item so bound controls show the change.
        /// </summary>
        private void bsWizard_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            OnPropertyChanged(e.PropertyName);
            bsWizard.ResetCurrentItem();
        }

        protected virtual void OnPropertyChanged(string propertyName) { }

        private void bsWizard_CurrentChanged(object sender, EventArgs e)
        {
            OnCurrentChanged();
            bsWizard.ResetCurrentItem();
        }

        #region Focuser
        protected virtual void OnCurrentChanged() { }
        #endregion

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bsWizard = new Obvobex.Altrix.Common.Lite.Controls.Wizard.CustomBindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bsWizard)).BeginInit();
            this.SuspendLayout();
            // 
            // body
            // 
            this.body.Size = new System.Drawing.Size(503, 258);
            // 
            // banner
            // 
            this.banner.Size = new System.Drawing.Size(503, 64);
            // 
            // bsWizard
            // 
            this.bsWizard.IsPropertySet = false;
            this.bsWizard.LocalizedTexts = null;
            this.bsWizard.Table = null;
            this.bsWizard.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.bsWizard_PropertyChanged);
            this.bsWizard.CurrentChanged += new System.EventHandler(this.bsWizard_CurrentChanged);
            // 
            // DataBodyWizardPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "DataBodyWizardPage";
            this.Size = new System.Drawing.Size(503, 322);
            ((System.ComponentModel.ISupportInitialize)(this.bsWizard)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
