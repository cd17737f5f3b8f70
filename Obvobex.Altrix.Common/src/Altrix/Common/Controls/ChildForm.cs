/*
 * Hosts a child EntityView inside a panel. The designer sets plain properties on the ChildForm,
 * and SetView later copies them onto the view, docks it to fill the panel and hooks its events.
 * Apart from ReadOnly, the properties only store values, so changes made after SetView do not
 * reach the view. Handlers for ChildCurrentChanged and ChildViewSelectedObjectChanged must be
 * attached before SetView, because the view's events are hooked only when a subscriber exists at
 * that moment. With RefreshOnVisible, the view reloads its data each time the panel becomes
 * visible.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Obvobex.Altrix.Common.Commands;
using Obvobex.Altrix.Core.Commands;
using Obvobex.Altrix.Core.Utility;

namespace Obvobex.Altrix.Common.Controls
{
    public class ChildForm : Panel
    {
        private string formID;
        private string[] relationFields;
        private UIManagerMode uIManagerMode;
        private EntityView view;
        private string dataMember;
        private bool upSave;
        private bool refreshOnParentSave;
        private string[] parentFieldsMapping;
        private bool refreshOnVisible;
        private string selectMethod;
        private ChildFormDeleteAction deleteAction;
        private EntityViewStyle entityViewStyle;
        private bool readOnly;
        private string formTypeName;
        private string parametrosView;
		private bool autoLoad = true;

        public ChildForm() { }

        [DefaultValue(null)]
        public string FormID
        {
            get { return this.formID; }
            set { this.formID = value; }
        }

        [DefaultValue(null)]
        public string FormTypeName
        {
            get { return this.formTypeName; }
            set { this.formTypeName = value; }
        }

        [DefaultValue(null)]        
        public string ParametrosView
        {
            get { return this.parametrosView; }
            set { this.parametrosView = value; }
        }

        [DefaultValue(ChildFormDeleteAction.RemoveFromModel)]
        public ChildFormDeleteAction DeleteAction
        {
            get { return this.deleteAction; }
            set { this.deleteAction = value; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public EntityView View
        {
            get { return this.view; }
        }

        /// <summary>
        /// A null childView clears View and does nothing more. Parameters from ParametrosView are
        /// processed and handed to the view before the other settings are copied.
        /// </summary>
        public void SetView(EntityView childView, EntityView parentView)
        {
            this.view = childView;
            if (this.view != null)
            {
                if (!string.IsNullOrEmpty(this.ParametrosView))
                {
                    CommandParameters parametros = ProcessCommandParameters.Process(CommandParameters.Create(this.ParametrosView));
                    this.view.ParseParameters(parametros);
                }

                this.view.ParentView = parentView;
                this.view.RelationFields = this.relationFields;
                this.view.UIManagerMode = this.UIManagerMode;
                this.view.UpSave = this.upSave;
                this.view.DeleteAction = this.deleteAction;
                this.view.RefreshOnParentSave = this.refreshOnParentSave;
                this.view.ParentFieldsMapping = this.parentFieldsMapping;
                // SelectMethod and ReadOnly are copied only when set, so a null method or a false
                // flag leaves the view's own value in place.
                if (this.selectMethod != null) { this.view.SelectMethod = this.selectMethod; }
                this.view.Dock = DockStyle.Fill;
                // The view counts as a child when relation fields or a data member are given; for
                // example, RelationFields null and DataMember "" make it a top-level view.
                this.view.IsChildView = (this.relationFields != null || !String.IsNullOrEmpty(this.dataMember));
                this.view.EntityViewStyle = this.entityViewStyle;
				this.view.AutoLoad = this.autoLoad;
                // The panel takes the view's back color, and the view takes the panel's Tag only
                // when it has none of its own.
                this.BackColor = this.view.BackColor;
                if (this.readOnly)
                {
                    this.view.ReadOnly = true;
                }

                if (this.view.Tag == null)
                {
                    this.view.Tag = this.Tag;
                }

                this.Controls.Add(this.view);                

                if (this.ChildCurrentChanged != null)
                {
                    this.view.CurrentChanged += OnChildViewCurrentChanged;
                }

                // Raised after the view is in Controls, so handlers can reach it through View, but
                // before the selection event is hooked.
                if (ChildViewCreated != null)
                {
                    ChildViewCreated(this, EventArgs.Empty);
                }

                if (this.ChildViewSelectedObjectChanged != null)
                {
                    this.view.OnSelectedObjectChanged += OnChildViewSelectedObjectChanged;
                }

                if (this.refreshOnVisible)
                {
                    this.VisibleChanged += this.ChildForm_VisibleChanged;
                }
                this.view.Log.DebugFormat("Child view {0} created", this.formID);
            }
        } // End method SetView

        /// <summary>
        /// In the designer an empty array is stored as null, so it does not mark the view as a
        /// child in SetView; at run time an empty array is kept as given.
        /// </summary>
        [DefaultValue(null)]
        public string[] RelationFields
        {
            get { return this.relationFields; }
            set
            {
                this.relationFields = value;
                if (this.DesignMode)
                {
                    if (value != null && value.Length == 0)
                    {
                        this.relationFields = null;
                    }
                }
            }
        }

        [DefaultValue(null)]
        public string DataMember
        {
            get { return this.dataMember; }
            set { this.dataMember = value; }
        }

        [DefaultValue(false)]
        public bool UpSave
        {
            get { return this.upSave; }
            set { this.upSave = value; }
        }


		[DefaultValue(true), Description("Tells the child view to automatically loading data when the loaded")]
		public bool AutoLoad
		{
			get { return this.autoLoad; }
			set { this.autoLoad = value; }
		}

        /// <summary>
        /// Unlike the other properties, this one also updates an existing view, setting AllowAdd
        /// and AllowDelete to the opposite value.
        /// </summary>
        [DefaultValue(false)]
        public bool ReadOnly
        {
            get { return this.readOnly; }
            set
            {
                this.readOnly = value;
                if (this.view != null)
                {
                    this.view.ReadOnly = this.readOnly;
                    this.view.AllowAdd = !this.readOnly;
                    this.view.AllowDelete = !this.readOnly;
                }
            }
        }

        [DefaultValue(UIManagerMode.Default)]
        public UIManagerMode UIManagerMode
        {
            get { return this.uIManagerMode; }
            set { this.uIManagerMode = value; }
        }

        [DefaultValue(false)]
        public bool RefreshOnParentSave
        {
            get { return this.refreshOnParentSave; }
            set { this.refreshOnParentSave = value; }
        }

        [DefaultValue(false)]
        public bool RefreshOnVisible
        {
            get { return this.refreshOnVisible; }
            set { this.refreshOnVisible = value; }
        }

        [DefaultValue(null)]
        public string[] ParentFieldsMapping
        {
            get { return this.parentFieldsMapping; }
            set { this.parentFieldsMapping = value; }
        }

        [DefaultValue(null),Description("Specifies the business method used to fetch data")]
        public string SelectMethod
        {
            get { return this.selectMethod; }
            set { this.selectMethod = value; }
        }

        [DefaultValue(EntityViewStyle.Default)]
        public EntityViewStyle EntityViewStyle
        {
            get { return this.entityViewStyle; }
            set { this.entityViewStyle = value; }
        }


        /// <summary>
        /// Does nothing until SetView has supplied a view.
        /// </summary>
        public void Refrescar()
        {
            if (this.view != null)
            {
                this.view.Refrescar();
            }
        }

        public event EventHandler ChildViewCreated;

        // El padre escucha por aquí. Es llamada para relanzar evento OnCurrent Changed
        public event Obvobex.Altrix.Model.EntityEventHandler ChildCurrentChanged;

        /// <summary>
        /// Re-raises the view's CurrentChanged with the ChildForm as sender, and does so only while
        /// someone is subscribed.
        /// </summary>
        private void OnChildViewCurrentChanged(object sender, Obvobex.Altrix.Model.EntityEventArgs e)
        {
			// Relanzar el evento recibido del EntityView
            if (ChildCurrentChanged != null)
            {
                 // Se lanza sólo en la llamada desde el evento en SetView
                ChildCurrentChanged(this, e);                
            }
         }
                
        // evento que lanza el EntityView del ChildView cuando lanza event GetSelectedObjectChanged
        public event EventHandler<DataEventArgs<object[]>> ChildViewSelectedObjectChanged;
        // El padre escucha por aquí. Es llamada para relanzar evento GetSelectedObjectChanged  
        private void OnChildViewSelectedObjectChanged(object sender, DataEventArgs<object[]> e)
        {
            // Forwards the view's selection change with the ChildForm as sender.
            if (ChildViewSelectedObjectChanged != null)
                ChildViewSelectedObjectChanged(this, e);
        }
        /// <summary>
        /// Acts only when the panel becomes visible. Reading Handle makes Windows Forms create the
        /// view's window handle, if it does not yet exist, before LoadingData runs.
        /// </summary>
        private void ChildForm_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible && this.view != null)
            {
                IntPtr _handleTmp = this.view.Handle;

                view.LoadingData();                
            }
        }
    }
}
