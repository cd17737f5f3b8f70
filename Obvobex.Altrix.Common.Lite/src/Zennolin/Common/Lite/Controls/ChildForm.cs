/*
 * A panel that holds the settings for a child EntityView and applies them when SetView hands it
 * that view. SetView copies the settings once, docks the view inside the panel and relays its
 * events through the panel's own events, with the panel as sender. Settings must therefore be in
 * place, and event handlers attached, before SetView runs; only ReadOnly still reaches a view that
 * already exists. With RefreshOnVisible, making the panel visible forces the view's handle and
 * reloads its data.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using Obvobex.Zennolin.Core.Utility;
using Obvobex.Zennolin.Model;

namespace Obvobex.Zennolin.Common.Lite.Controls
{
    public class ChildForm : Panel
    {
        private string formID;
        private EntityView view;
        private string dataMember;
        private bool upSave;
        private bool refreshOnParentSave;
        private string[] relationFields;
        private string[] parentFieldsMapping;
        private bool refreshOnVisible;
        private UIManagerMode uIManagerMode;
        private string selectMethod;
        private ChildFormDeleteAction deleteAction;
        private bool autoLoad = true;
        private EntityViewStyle entityViewStyle;
        private bool readOnly;
        private string formTypeName;
        private string parametrosView;

        /// <summary>
        /// The view's own events are hooked only if these already have handlers when SetView runs,
        /// so handlers added later receive nothing.
        /// </summary>
        public event EventHandler ChildViewCreated;
        public event EntityEventHandler ChildCurrentChanged;
        public event EventHandler<DataEventArgs<object[]>> ChildViewSelectedObjectChanged;

        public ChildForm()
        {
           
        }

        [DefaultValue(null)]
        public string FormID
        {
            get { return formID; }
            set { formID = value; }
        }

        [DefaultValue(null)]
        public string FormTypeName
        {
            get { return formTypeName; }
            set { formTypeName = value; }
        }

        [DefaultValue(null)]
        public string ParametrosView
        {
            get { return parametrosView; }
            set { parametrosView = value; }
        }

        [DefaultValue(ChildFormDeleteAction.RemoveFromModel)]
        public ChildFormDeleteAction DeleteAction
        {
            get { return deleteAction; }
            set
            {
                deleteAction = value;
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public EntityView View
        {
            get { return view; }
        }

        public void SetView(EntityView childView, EntityView parentView)
        {
            // A null view is stored as is and nothing else happens, so View then returns null.
            view = childView;
            if(view != null)
            {
                if(!string.IsNullOrEmpty(this.ParametrosView))
                {
                    // Parameters are parsed and handed to the view before the other settings are
                    // copied.
                    Obvobex.Zennolin.Core.Commands.CommandParameters parametros = Obvobex.Zennolin.Common.Lite.Commands.ProcessCommandParameters.Process(Obvobex.Zennolin.Core.Commands.CommandParameters.Create(this.ParametrosView));
                    view.ParseParameters(parametros);
                }

                view.ParentView = parentView;
                view.RelationFields = relationFields;
                view.UIManagerMode = this.UIManagerMode;
                view.UpSave = upSave;
                view.DeleteAction = deleteAction;
                view.RefreshOnParentSave = refreshOnParentSave;
                view.ParentFieldsMapping = parentFieldsMapping;
                // A null SelectMethod leaves the view's own method in place.
                if (selectMethod != null)
                    view.SelectMethod = selectMethod;
                view.Dock = DockStyle.Fill;
                // The view counts as a child when relation fields are given or DataMember is
                // non-empty.
                view.IsChildView = relationFields != null || !string.IsNullOrEmpty(dataMember);
                view.EntityViewStyle = entityViewStyle;
                view.AutoLoad = autoLoad;
                BackColor = view.BackColor;
                // Only a true value is copied here; a false ReadOnly leaves the view's current
                // setting.
                if(readOnly)
                    view.ReadOnly = true;
                // The panel's Tag is passed on only when the view has no Tag of its own.
                if (view.Tag == null)
                    view.Tag = this.Tag;
                Controls.Add(view);
                if(ChildCurrentChanged != null)
                    view.CurrentChanged += OnChildViewCurrentChanged;
                // Raised after the view is configured and added, so handlers can use it through
                // View.
                if (ChildViewCreated != null)
                    ChildViewCreated(this, EventArgs.Empty);
                if (ChildViewSelectedObjectChanged != null)
                    view.OnSelectedObjectChanged += OnChildViewSelectedObjectChanged;
                // The handler is attached when the view is set, so changing RefreshOnVisible
                // afterwards has no effect.
                if (refreshOnVisible)
                    this.VisibleChanged += ChildForm_VisibleChanged;
                view.Log.DebugFormat("Child view {0} created", formID);
            }
        }

        [DefaultValue(null)]
        public string[] RelationFields
        {
            get { return relationFields; }
            set
            {
                relationFields = value;
                // In the designer an empty array becomes null, so IsChildView is not switched on
                // by a serialized empty list.
                if (DesignMode && value != null && value.Length == 0)
                    relationFields = null;
            }
        }

        [DefaultValue(null)]
        public string DataMember
        {
            get { return dataMember; }
            set { dataMember = value; }
        }

        [DefaultValue(false)]
        public bool UpSave
        {
            get { return upSave; }
            set { upSave = value; }
        }

        [DefaultValue(true)]
        [Description("Tells the child view to automatically loading data when the loaded")]
        public bool AutoLoad
        {
            get { return autoLoad; }
            set { autoLoad = value; }
        }

        [DefaultValue(false)]
        public bool ReadOnly
        {
            get { return readOnly; }
            set 
            { 
                // After SetView, this setter also switches adding and deleting off or on, which
                // SetView itself does not touch.
                readOnly = value;
                if (view != null)
                {
                    view.ReadOnly = readOnly;
                    view.AllowAdd = !readOnly;
                    view.AllowDelete = !readOnly;
                }
            }
        }

        [DefaultValue(UIManagerMode.Default)]
        public UIManagerMode UIManagerMode
        {
            get { return uIManagerMode; }
            set { uIManagerMode = value; }
        }


        [DefaultValue(false)]
        public bool RefreshOnParentSave
        {
            get { return refreshOnParentSave; }
            set { refreshOnParentSave = value; }
        }

        [DefaultValue(false)]
        public bool RefreshOnVisible
        {
            get { return refreshOnVisible; }
            set { refreshOnVisible = value; }
        }

        [DefaultValue(null)]
        public string[] ParentFieldsMapping
        {
            get { return parentFieldsMapping; }
            set { parentFieldsMapping = value; }
        }

        [DefaultValue(null)]
        [Description("Specifies the business method used to fetch data")]
        public string SelectMethod
        {
            get { return selectMethod; }
            set { selectMethod = value; }
        }

        [DefaultValue(EntityViewStyle.Default)]
        public EntityViewStyle EntityViewStyle
        {
            get { return entityViewStyle; }
            set { entityViewStyle = value; } 
        }

        public void Refrescar()
        {
            if (view != null)
                view.Refrescar();
        }

        private void OnChildViewCurrentChanged(object sender, EntityEventArgs e)
        {
            // Re-raised with the panel as sender, so subscribers see the ChildForm rather than the
            // inner view.
            if (ChildCurrentChanged != null)
                ChildCurrentChanged(this, e);
        }

        private void OnChildViewSelectedObjectChanged(object sender, DataEventArgs<object[]> e)
        {
            if (ChildViewSelectedObjectChanged != null)
                ChildViewSelectedObjectChanged(this, e);
        }

        private void ChildForm_VisibleChanged(object sender, EventArgs e)
        {
            // Runs on every visibility change, but data is loaded only when the panel becomes
            // visible and a view exists.
            if (Visible && view != null)
            {
                // Fuerza la creación del handle de la vista antes de cargar
                // la data del child.
                var handle = view.Handle;
                view.LoadingData();
            }
        }


    }
}
