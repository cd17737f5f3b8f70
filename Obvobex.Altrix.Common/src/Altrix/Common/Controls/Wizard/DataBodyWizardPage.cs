/*
 * Extends the body page with a CustomBindingSource that binds the page's controls to the wizard's
 * shared Data object. Setting Entity gives the source its repository table and puts the entity
 * Type in place as a data source until real data arrives. OnSetActive swaps in the wizard data
 * when allowed and binds the controls once. Property and current-item changes call overridable
 * hooks and then refresh the current item.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel.Design;
using System.ComponentModel;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Common.Controls;

namespace Obvobex.Altrix.Common.Controls.Wizard
{
	/// <summary>
	/// Summary description for DataBodyWizardPage.
	/// </summary>
	public class DataBodyWizardPage : BodyWizardPage
	{        
        /// <summary>
        /// When false, OnSetActive neither assigns the wizard data nor binds controls.
        /// </summary>
        private bool autoBindWizardData = true;
        private Type entityType;
		private bool controlsBinded;
        private System.ComponentModel.IContainer components;
        protected CustomBindingSource bsWizard;

		public DataBodyWizardPage() : base()
		{    
			InitializeComponent();
		}

        #region Propiedades

        [DefaultValue(true)]
        public bool AutoBindWizardData
        {
            get { return autoBindWizardData; }
            set { autoBindWizardData = value; }
        }

        #endregion

        #region Eventos comunes de todas las páginas

        public override void OnSetActive(System.ComponentModel.CancelEventArgs e)
        {
            base.OnSetActive (e);

            if (this.AutoBindWizardData)
            {
                // The wizard data replaces the source only when the source is empty, still holds
                // the Entity Type placeholder, or is a property-set source and the data is a
                // PropertySet; otherwise an object that is already bound is kept.
                if (this.GetWizard().Data != null && (this.bsWizard.DataSource == null || bsWizard.DataSource is Type || (bsWizard.IsPropertySet && this.GetWizard().Data is Altrix.Model.Utilities.PropertySet)))
                    this.bsWizard.DataSource = this.GetWizard().Data;
                
                // Binding happens on the first activation only; later activations just refresh the
                // data source.
                if (!controlsBinded)
                {
                    controlsBinded = true;
                    this.bsWizard.BindControls(this, true);
                }
            }
        }

        #endregion

        #region Acceso a la tabla

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CustomBindingSource BindingSource
		{
			get { return this.bsWizard; }
		}

		#endregion

		#region Acceso al registro actual

        [TypeConverter(typeof(EntitiesTypeConverter))]
        public Type Entity
        {
            get { return this.entityType; }
            set
            {
                this.entityType = value;
                // The table lookup by the entity type's Name is skipped in the designer and when
                // no repository is loaded.
                if (!this.DesignMode && AltrixApp.Repository != null)
                    this.bsWizard.Table = AltrixApp.Repository.Tables[entityType.Name];
                // The Type stands in as the data source until OnSetActive assigns the wizard's
                // data.
                this.bsWizard.DataSource = this.entityType;
            }
        }

        public object Current
        {
            get
            {
                return this.bsWizard.Current;
            }
        }

        public T GetCurrent<T>()
        {
            // Throws InvalidCastException when the current item is not a T.
            return (T)this.Current;
        }

        #endregion

		#region Cambio propiedad y fila de la tabla

        private void bsWizard_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The hook runs before ResetCurrentItem, so values changed by an override reach the
            // bound controls.
            this.OnPropertyChanged(e.PropertyName);
            bsWizard.ResetCurrentItem();
        }

        protected virtual void OnPropertyChanged(string propertyName)
        {
        }

        private void bsWizard_CurrentChanged(object sender, EventArgs e)
        {
            // As with property changes, the refresh follows the hook so its edits are shown.
            this.OnCurrentChanged();
            bsWizard.ResetCurrentItem();
        }

        protected virtual void OnCurrentChanged()
        {
        }

		#endregion Cambios en la tabla

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.bsWizard = new Obvobex.Altrix.Common.Controls.CustomBindingSource(this.components);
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
        #endregion
    }
}
