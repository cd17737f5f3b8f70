/*
 * Shows the extended properties of the entity in a parent view inside an ExtendedPropertyGrid, and
 * lets the user add or save them. The parent-view constructor links the view to the parent through
 * EntityTrackingKey and reloads whenever the parent raises UpdatingChildViews. The Add tool either
 * loads every property of the parent's table or defines one property through an input box. Either
 * way, the grid is then rebound to the builder's bag.
 */
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Obvobex.Altrix.Common.Controls;
using Obvobex.Altrix.Common.Services;
using Obvobex.Altrix.Common.UI.Views;
using Obvobex.Altrix.Common.Properties;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Utilities;
using System.Drawing;
using Obvobex.Altrix.Services;

namespace Obvobex.Altrix.Common.UI.Views
{
    /// <summary>
    /// Vista que muestra las propiedades extendidas de una entidad y/o las permite modificar
    /// </summary>
    public class ExtendedPropertiesView : EntityView
    {
        private System.ComponentModel.IContainer components;
        private ExtendedPropertyGrid propGrid;

        /// <summary>
        /// Constructor que construye la vista por defecto
        /// </summary>
        public ExtendedPropertiesView()
        {
            InitializeComponent();
            // Maps the grid's name, string value and type onto Propiedad members; this must follow
            // InitializeComponent, which creates propGrid.
            propGrid.Mapping.NameProperty = "Propiedad";
            propGrid.Mapping.StringValueProperty = "ValorPropiedad";
            propGrid.Mapping.TypeProperty = "IdSysAxType";
        }

        /// <summary>
        /// Constructor que asigna la vista padre para mostrar las propiedades de una entidad
        /// </summary>
        public ExtendedPropertiesView(EntityView view)
            : this()
        {
            ParentView = view;
            // Supplies the EntityTrackingKey placeholder that SelectMethod
            // "GetByEntityTracking({EntityTrackingKey})" uses when loading data.
            RelationFields =new string[]{"EntityTrackingKey=EntityTracking"};
            Dock = DockStyle.Fill;
            // Replaces the null View set in InitializeComponent, so the grid is bound to this view
            // only in this constructor.
            propGrid.View = this;
            ParentView.UpdatingChildViews += ParentView_UpdatingChildViews;
        }

        private void ParentView_UpdatingChildViews(object sender, EntityEventArgs e)
        {
            LoadingData();
        }

        protected override void OnToolClick(object sender, UIToolClickEventArgs e)
        {
            switch (e.Name)
            {
                case "Add":
                    AddNew();
                    break;
                case "Delete":
                    break;
                case "Save":
                    propGrid.Save();
                    break;
            }
        }

        #region ISelectView members

        public override object AddNew()
        {
            // Index 0 picks the first listed option and 1 the second; the starting value 2 matches
            // neither case, so an unchanged value adds nothing.
            int selectOption = 2;
            var result = MessageBox.Show("Opciones", "Añadir Propiedades",
                "Propiedades de la entidad;Definir una nueva propiedad",
                ref selectOption);

            if (result == DialogResult.OK)
            {
                switch (selectOption)
                {
                    case 0:
                        AddAllProperties();
                        break;
                    case 1:
                        AddProperty();
                        break;
                    default:
                        break;
                } 
            }
            // Returns null in every path.
            return null;
        }

        private void AddAllProperties()
        {
            // The parent's Table must be a TablaBase; reassigning SelectedObject makes the grid
            // show the rebuilt bag.
            propGrid.Builder.AddFromEntity(((TablaBase)ParentView.Table).IdTabla);
            propGrid.SelectedObject = propGrid.Builder.Bag;
        }

        private void AddProperty()
        {
            var result = Dialog.InputBox("Propiedades", "Nueva Propiedad", "Definición de una nueva propiedad",
                new string[] { "Propiedad", "IdSysAxType", "IdSysAxTypeCategory" });

            // A null result means the input box was dismissed, and nothing is added.
            if (result != null)
            {
                propGrid.Builder.Add(result.Get("Propiedad"), result["IdSysAxType"], result.Get<int?>("IdSysAxTypeCategory"), null, null);
                propGrid.SelectedObject = propGrid.Builder.Bag;
            }

        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            propGrid = new ExtendedPropertyGrid();
            ((System.ComponentModel.ISupportInitialize)(bsList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(errorProvider)).BeginInit();
            SuspendLayout();
            // 
            // bsList
            // 
            bsList.DataSource = typeof(Propiedad);
            // 
            // propGrid
            // 
            propGrid.Dock = DockStyle.Fill;
            propGrid.HelpBackColor = SystemColors.InactiveCaptionText;
            propGrid.Location = new Point(5, 5);
            propGrid.Name = "propGrid";
            propGrid.Size = new Size(485, 323);
            propGrid.TabIndex = 0;
            propGrid.ToolbarVisible = false;
            propGrid.View = null;
            // 
            // ExtendedPropertiesView
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(propGrid);
            Entity = typeof(Propiedad);
            IdGUI = 37;
            Name = "ExtendedPropertiesView";
            NavigatorButtons = NavigatorButtons.None;
            SelectMethod = "GetByEntityTracking({EntityTrackingKey})";
            Size = new Size(495, 333);
            ((System.ComponentModel.ISupportInitialize)(bsList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(errorProvider)).EndInit();
            ResumeLayout(false);
        }
    }
}
