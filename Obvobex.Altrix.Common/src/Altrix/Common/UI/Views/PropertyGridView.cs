/*
 * Shows the objects selected in the active entity view in a property grid, with a combo box above
 * it to pick which object to inspect. While the control is visible it listens to the static
 * EntityView selection event. OnSelectObject fills the combo box, and changing the combo box
 * selection loads the chosen object into the grid. If an event arrives while the control is
 * hidden, the handler detaches itself, and it reattaches the next time the control becomes
 * visible.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Obvobex.Altrix.Common.UI;


namespace Obvobex.Altrix.Common.UI.Views
{
	public class PropertyGridView : System.Windows.Forms.UserControl,Altrix.Common.Services.IPropertyGridService
	{
        /// <summary>
        /// Guards the static event subscription so that repeated EnableEvents or DisableEvents
        /// calls add or remove the handler at most once.
        /// </summary>
        private bool enableEvents = false;
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ComboBox coObjects;
        private Altrix.Common.Controls.ExtendedPropertyGrid propertyGrid;

        public PropertyGridView()
		{
			// Il faut bien cet appel pour la prise en charge du concepteur.
			InitializeComponent();
           
		}


        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            // Only the shown state subscribes here; unsubscribing happens in OnSelectObject when
            // an event arrives while the control is hidden.
            if (this.Visible)
                this.EnableEvents();
           
        }

        /// <summary>
        /// Wraps each object for binding: the combo box shows Text (the runtime type name) and
        /// returns Value (the object itself). Two objects of the same type therefore show the same
        /// text.
        /// </summary>
        private class ItemList
        {
            public object item;

            public ItemList(object item)
            {
                this.item = item;
            }
            public string Text
            {
                get
                {
                    return item.GetType().Name;
                }
            }
            public object Value
            {
                get
                {
                    return item;
                }
            }
        }

        public void OnSelectObject(object sender, Obvobex.Altrix.Core.Utility.DataEventArgs<object[]> e)
        {
            // Detaching here means a hidden view stops receiving selection changes. EnableEvents
            // replays the current selection when the control becomes visible again.
            if (!this.Visible)
            {
                this.DisableEvents();
                return;
            }
            try
            {
                System.Collections.Generic.List<ItemList> objectList = new System.Collections.Generic.List<ItemList>();

                // Null entries are skipped, so data {a, null, b} lists two items.
                foreach (object o in e.Data)
                {
                    if (o != null)
                    {
                        objectList.Add(new ItemList(o));
                    }
                }
                coObjects.DataSource = objectList;



            }
            catch (System.Exception exc)
            {
                // Errors are logged and swallowed, so the combo box keeps its previous list.
                Obvobex.Altrix.Core.AltrixApp.Logger.Error(exc.Message, exc);
            }
        }
        private void coObjects_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedValue is the wrapped object because ValueMember is "Value". Other object
            // types keep whatever sort order the grid already had.
            propertyGrid.SelectedObject = coObjects.SelectedValue;
            if (propertyGrid.SelectedObject is Obvobex.Altrix.Model.Utilities.PropertySet)
            {
                propertyGrid.PropertySort = PropertySort.Categorized;
                propertyGrid.ExpandAllGridItems();
            }
           
        }
        public PropertyGrid PropertyGrid
        {
            get 
            {
                return propertyGrid;
            }
        }

        #region IPropertyService Members

       

        public void EnableEvents()
        {
            if (!enableEvents)
            {
                enableEvents = true;
                // The event is static, so this control stays referenced by it until DisableEvents
                // removes the handler. Removal with a new delegate works because delegates compare
                // by target and method.
                Altrix.Common.Controls.EntityView.OnActiveViewSelectedObjectChanged += new EventHandler<Obvobex.Altrix.Core.Utility.DataEventArgs<object[]>>(this.OnSelectObject);
                // Pushes the active view's current value straight away, so the grid is filled
                // without waiting for the next selection change.
                if (Altrix.Common.Controls.EntityView.ActiveView != null)
                    OnSelectObject(this, new Obvobex.Altrix.Core.Utility.DataEventArgs<object[]>(new object[] { Altrix.Common.Controls.EntityView.ActiveView.Value }));
            }
        }

        public void DisableEvents()
        {
            if (enableEvents)
            {
                enableEvents = false;
                Altrix.Common.Controls.EntityView.OnActiveViewSelectedObjectChanged -= new EventHandler<Obvobex.Altrix.Core.Utility.DataEventArgs<object[]>>(this.OnSelectObject);
            }
        }

        #endregion

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Code généré par le Concepteur de composants




        /// <summary> 
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.coObjects = new System.Windows.Forms.ComboBox();
            this.propertyGrid = new Obvobex.Altrix.Common.Controls.ExtendedPropertyGrid();
            this.SuspendLayout();
            // 
            // coObjects
            // 
            this.coObjects.DisplayMember = "Text";
            this.coObjects.Dock = System.Windows.Forms.DockStyle.Top;
            this.coObjects.FormattingEnabled = true;
            this.coObjects.Location = new System.Drawing.Point(0, 0);
            this.coObjects.Name = "coObjects";
            this.coObjects.Size = new System.Drawing.Size(289, 21);
            this.coObjects.TabIndex = 0;
            this.coObjects.ValueMember = "Value";
            this.coObjects.SelectedIndexChanged += new System.EventHandler(this.coObjects_SelectedIndexChanged);
            // 
            // propertyGrid
            // 
            this.propertyGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.propertyGrid.Location = new System.Drawing.Point(0, 21);
            this.propertyGrid.Name = "propertyGrid";
            this.propertyGrid.Size = new System.Drawing.Size(289, 385);
            this.propertyGrid.TabIndex = 1;
            // 
            // PropertyGridView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.propertyGrid);
            this.Controls.Add(this.coObjects);
            this.Name = "PropertyGridView";
            this.Size = new System.Drawing.Size(289, 406);
            this.ResumeLayout(false);

        }
        #endregion

        #region IPropertyGridService Members

        /// <summary>
        /// Explicit implementation forwarding to Control.Show, whose visibility change runs
        /// OnVisibleChanged and so EnableEvents.
        /// </summary>
        void Services.IPropertyGridService.Show()
        {
            this.Show();
        }

        void Services.IPropertyGridService.Hide()
        {
            this.Hide();
        }

        #endregion
    }
}
