/*
 * Shows and edits the extended properties of the entity in a parent view, using an
 * ExtendedPropertyGrid that is filled through its Builder. The parameterless constructor tells the
 * grid which Propiedad members hold the name, the value and the type. The parent-view constructor
 * links the relation key and reloads the view whenever the parent raises UpdatingChildViews.
 * Toolbar Add opens a two-choice prompt, and Save hands off to the grid.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Obvobex.Zennolin.Model;
using Obvobex.Zennolin.Model.Utilities;
using Obvobex.Zennolin.Common.Lite.Controls;

namespace Obvobex.Zennolin.Common.Lite.UI.Views
{
    public class ExtendedPropertiesView : EntityView
    {
        private ExtendedPropertyGrid propGrid;
        private System.ComponentModel.IContainer components = null;

        public ExtendedPropertiesView()
        {
            InitializeComponent();
            // The grid reads each property through these member names, so they must stay in step
            // with the Propiedad entity bound in InitializeComponent.
            propGrid.Mapping.NameProperty = "Propiedad";
            propGrid.Mapping.StringValueProperty = "ValorPropiedad";
            propGrid.Mapping.TypeProperty = "IdSysAxType";
        }
        public ExtendedPropertiesView(Controls.EntityView view)
            : this()
        {
            this.ParentView = view;
            // Links this view's EntityTrackingKey to the parent's EntityTracking; that key fills
            // the {EntityTrackingKey} placeholder of SelectMethod.
            this.RelationFields = new string[] { "EntityTrackingKey=EntityTracking" };
            this.Dock = DockStyle.Fill;
            propGrid.View = this;
            ParentView.UpdatingChildViews += new EntityEventHandler(ParentView_UpdatingChildViews);
        }

        void ParentView_UpdatingChildViews(object sender, EntityEventArgs e)
        {
            this.LoadingData();
        }
        protected override void OnToolClick(object sender, UIToolClickEventArgs e)
        {
            switch (e.Name)
            {
                case "Add": AddNew(); break;
                case "Delete": break;
                case "Save": this.propGrid.Save(); break;
            }
        }
        public override object AddNew()
        {
            // Starts outside the two offered indexes (0 and 1), so an OK without a choice falls to
            // the default branch and adds nothing.
            int opciones = 2;
            if (MessageBox.Show("Opciones", "Añadir Propiedades", "Propiedades de la entidad;Definir una nueva propiedad", ref opciones) == DialogResult.OK)
            {
                switch (opciones)
                {
                    case 0: AddAllProperties(); break;
                    case 1: AddProperty(); break;
                    default: break;
                }
            }
            // Always returns null; new properties go into the Builder's Bag, not into a returned
            // object.
            return null;
        }
        void AddAllProperties()
        {
            // Adds every property of the parent's table by its IdTabla, then rebinds the grid to
            // the rebuilt Bag so the new rows appear.
            propGrid.Builder.AddFromEntity(((TablaBase)ParentView.Table).IdTabla);
            propGrid.SelectedObject = propGrid.Builder.Bag;
        }
        void AddProperty()
        {
            PropertySet properties = Dialog.InputBox("Propiedades", "Nueva Propiedad", "Definición de una nueva propiedad", new string[] { "Propiedad", "IdSysAxType", "IdSysAxTypeCategory" });
            // A null result from the input box leaves the grid unchanged.
            if (properties != null)
            {
                // The category is read as a nullable int, while the type is passed as its raw
                // value.
                propGrid.Builder.Add(properties.Get("Propiedad"), properties["IdSysAxType"], properties.Get<int?>("IdSysAxTypeCategory"));
                propGrid.SelectedObject = propGrid.Builder.Bag;
            }
        }

        #region Component Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.propGrid = new Obvobex.Zennolin.Common.Lite.Controls.ExtendedPropertyGrid();
            ((System.ComponentModel.ISupportInitialize)(this.bsList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // bsList
            // 
            this.bsList.DataSource = typeof(Propiedad);
            // 
            // propGrid
            // 
            this.propGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.propGrid.HelpBackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.propGrid.Location = new System.Drawing.Point(5, 5);
            this.propGrid.Name = "propGrid";
            this.propGrid.Size = new System.Drawing.Size(485, 323);
            this.propGrid.TabIndex = 0;
            this.propGrid.ToolbarVisible = false;
            this.propGrid.View = null;
            // 
            // ExtendedPropertiesView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.propGrid);
            this.Entity = typeof(Propiedad);
            this.IdGUI = 37;
            this.Name = "ExtendedPropertiesView";
            this.NavigatorButtons = Obvobex.Zennolin.Common.Lite.Controls.NavigatorButtons.None;
            this.SelectMethod = "GetByEntityTracking({EntityTrackingKey})";
            this.Size = new System.Drawing.Size(495, 333);
            ((System.ComponentModel.ISupportInitialize)(this.bsList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
