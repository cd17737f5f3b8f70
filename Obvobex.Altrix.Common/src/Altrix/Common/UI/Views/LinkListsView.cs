using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Obvobex.Altrix.Common.Controls;
using Obvobex.Altrix.Common.Properties;
using Obvobex.Altrix.Common.Services;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Model;
using Label = Obvobex.Altrix.Common.Controls.Label;

namespace Obvobex.Altrix.Common.UI.Views
{
    /// <summary>
    /// Vista que muestra dos grids de tipo lista o tipo arbol donde se puede mover datos entre 
    /// el grid izquierdo y el de la derecha.
    /// </summary>
    public class LinkListsView : UserControl, ILinkedListsForm
    {
        #region Avariables

        string[] leftFields;
        string[] rightFields;
        object sourceDatasource;
        object targetDatasource;
        EventHandler finishHandler;
        bool loaded;
        bool leftIsTree;
        bool rightIsTree;
        bool leftAllowFilter;
        bool rightAllowFilter;
        bool? leftSelected;
        #endregion

        private IContainer components;
        private GridTreeControl leftControl;
        private AxButton axButton1;
        private Label lblLeft;
        private Label lblRight;
        private AxButton axButton2;
        private GridTreeControl rightControl;

        public event EventHandler SelectedItemListHandler;


        #region Constructors

        /// <summary>
        /// Constructor por defecto
        /// </summary>
        public LinkListsView()
        {
            InitializeComponent();
            rightControl.AfterSelect += gridControl_AfterSelect;
            leftControl.AfterSelect += gridControl_AfterSelect;
        }

        /// <summary>
        /// Constructor que setea los títulos de cada grid y los valores de cada 
        /// datasource. Los datasource pueden ser colecciones o bien un string
        /// que hacer referencia a un servicio Altrix que contiene los datos a
        /// mostra.
        /// </summary>
        /// <param name="leftText">Título del grid izquierdo</param>
        /// <param name="rightText">Título del grid derecho</param>
        /// <param name="leftDatasource"> Fuente de datos izquierda</param>
        /// <param name="rightDatasource">Fuente de datos derecha</param>
        public LinkListsView(string leftText, string rightText, object leftDatasource, object rightDatasource)
            : this()
        {
            LeftTitle = leftText;
            RightTitle = rightText;
            // A string data source is resolved to service data here, and this also decides whether
            // the side is shown as a tree.
            sourceDatasource = GetData(leftDatasource, out leftIsTree);
            targetDatasource = GetData(rightDatasource, out rightIsTree);           
        }

        /// <summary>
        /// Constructor que setea los títulos de cada grid, los valores de cada 
        /// datasource, y define los campos a mostrar en cada grid. Los datasource pueden 
        /// ser colecciones o bien un string
        /// que hacer referencia a un servicio Altrix que contiene los datos a
        /// mostra.
        /// </summary>
        /// <param name="leftText">Título del grid izquierdo</param>
        /// <param name="rightText">Título del grid derecho</param>
        /// <param name="leftDatasource"> Fuente de datos izquierda</param>
        /// <param name="rightDatasource">Fuente de datos derecha</param>
        /// <param name="leftFields">Campos izquierdos</param>
        /// <param name="rightFields">Campos derechos</param>
        public LinkListsView(string leftText, string rightText, object leftDatasource, object rightDatasource, string leftFields, string rightFields)
            :this(leftText,rightText,leftDatasource,rightDatasource)
        {
            if (leftFields != null)
            {
                // Unlike the right side, the left field string is passed without splitting on ';'.
                this.leftFields = AltrixApp.Repository.RemoveExpressionFromFields(leftFields);
            }

            if (rightFields != null)
            {
                // The right field list is split on ';' before the repository strips expressions
                // from each field.
                this.rightFields = AltrixApp.Repository.RemoveExpressionFromFields(rightFields.Split(';'));
            }   
        }

        /// <summary>
        /// Constructor que setea los títulos de cada grid, los valores de cada 
        /// datasource, y define los campos a mostrar y el handler que se dispara cuando 
        /// se cierra la ventana. Los datasource pueden 
        /// ser colecciones o bien un string
        /// que hacer referencia a un servicio Altrix que contiene los datos a
        /// mostra.
        /// </summary>
        /// <param name="leftText">Título del grid izquierdo</param>
        /// <param name="rightText">Título del grid derecho</param>
        /// <param name="leftDatasource"> Fuente de datos izquierda</param>
        /// <param name="rightDatasource">Fuente de datos derecha</param>
        /// <param name="leftFields">Campos izquierdos</param>
        /// <param name="rightFields">Campos derechos</param>
        /// <param name="finishHandler">Manejador final</param>
        public LinkListsView(string leftText, string rightText, object leftDatasource, object rightDatasource, string leftFields, string rightFields, EventHandler finishHandler)
            : this(leftText, rightText, leftDatasource, rightDatasource, leftFields, rightFields)
        {
            this.finishHandler = finishHandler;
        }

        public LinkListsView(string leftText, string rightText, object leftDatasource, object rightDatasource, string leftFields, string rightFields, EventHandler finishHandler
            , bool leftAllowFilter, bool rightAllowFilter)
            : this(leftText, rightText, leftDatasource, rightDatasource, leftFields, rightFields, finishHandler)
        {
            this.leftAllowFilter = leftAllowFilter;
            this.rightAllowFilter = rightAllowFilter;
        }
        #endregion
        
        #region Load data methods
     

        private object GetData(object datasource, out bool isTree)
        {
            isTree = false;
            var result = datasource;
            // Any other data source, including null or a collection, is passed through unchanged
            // and shown as a flat list.
            if (result is string)
            {
                var key = result.ToString();
                var service = BusinessServiceLocator.GetService(key);
                // Services that expose a hierarchy are always shown as trees, whether or not they
                // have a Bloqueado column.
                if (service is IHierarchyModel)
                {
                    result = ((IHierarchyModel)service).GetHierarchyData();
                    isTree = true;
                }
                else
                {
                    // When the entity has a Bloqueado property, only rows with Bloqueado = 0 are
                    // loaded; otherwise all rows are loaded.
                    if (service.GetEntityType().GetProperty("Bloqueado") == null)
                    {
                        result = service.Get();
                    }
                    else
                    {
                        result = service.Search("Bloqueado = 0", null);
                    }
                }
            }
            return result;
        }
        #endregion

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The loaded flag stops a second OnLoad from reconfiguring both grids after
            // RefreshView has already run.
            if (!loaded)
            {
                RefreshView();
            }
        }


        public void RefreshView()
        {
            // LoadData runs first so an override can replace the data sources or field lists
            // before the grids are configured with them.
            LoadData();
            leftControl.Configure(leftFields, sourceDatasource, leftIsTree, leftAllowFilter);
            rightControl.Configure(rightFields, targetDatasource, rightIsTree, rightAllowFilter);
            loaded = true;
        }

        void gridControl_AfterSelect(object sender, EventArgs e)
        {            
            // LeftSelected is true or false only while the handlers run, so subscribers can tell
            // which grid raised the selection; at other times it is null.
            leftSelected = (sender == leftControl);              
            if (SelectedItemListHandler != null)
            {
                SelectedItemListHandler(this, EventArgs.Empty);
            }
            // Reset after notifying, so a later read of LeftSelected outside the event does not
            // report a stale side.
            leftSelected = null;
        }



        [DefaultValue(false)]
        [System.ComponentModel.Browsable(false)]
        public bool RightAutoEditorCtrl
        {
            get
            {
                return rightControl.AutoEditorCtrl;
            }
            set
            {
                rightControl.AutoEditorCtrl = value;
            }
        }
        [DefaultValue(false), System.ComponentModel.Browsable(false)]
        public bool LeftAutoEditorCtrl
        {
            get
            {
                return leftControl.AutoEditorCtrl;
            }
            set
            {
                leftControl.AutoEditorCtrl = value;
            }
        }

        [System.ComponentModel.Browsable(false)]
        public bool? LeftSelected
        {
            get
            {
                return leftSelected;
            }
            set
            {
                leftSelected = value;
            }
        }


        /// <summary>
        /// Campos a mostrar en el grid izquierdo. Si es null se muestran todos los disponibles.
        /// </summary>
        public string[] LeftFields
        {
            // Setting the fields after the view has loaded has no effect until RefreshView is
            // called again.
            get
            {
                return leftFields;
            }
            set
            {
                leftFields = value;
            } 
        }

        /// <summary>
        /// Campos a mostrar en el grid derecho. Si es null se muestran todos los disponibles.
        /// </summary>
        public string[] RightFields
        {
            get
            {
                return rightFields;
            }
            set
            {
                rightFields = value;
            }
        }

        /// <summary>
        /// Título del grid izquierdo
        /// </summary>
        public string LeftTitle
        {
            get
            {
                // The title is held in the label's Key rather than in Text.
                return lblLeft.Key;
            }
            set
            {
                lblLeft.Key = value;
            }
        }

        /// <summary>
        /// Título del grid derecho
        /// </summary>
        public string RightTitle
        {
            get
            {
                return lblRight.Key;
            }
            set
            {
                lblRight.Key = value;
            }
        }

        /// <summary>
        /// Fuente de datos de la lista izquierda
        /// </summary>
        public object LeftDataSource
        {
            get
            {
                return sourceDatasource;
            }
            // Values set here are used as given and are not resolved through GetData; a string
            // will not be looked up as a service name.
            set
            {
                sourceDatasource = value;
            }
        }

        /// <summary>
        /// Fuente de datos de la lista derecha
        /// </summary>
        public object RightDataSource
        {
            get
            {
                return targetDatasource;
            }
            set
            {
                targetDatasource = value;
            }
        }

        private void axButton1_Click(object sender, EventArgs e)
        {
            leftControl.SelectAll();
        }


        private void axButton2_Click(object sender, EventArgs e)
        {
            rightControl.SelectAll();
        }

        public void LeftListSelectAll(bool select)
        {
            if (select)
            {
                leftControl.SelectAll();
            }
            else
            {
                leftControl.UnSelectAll();
            }
        }

        public void RightListSelectAll(bool select)
        {
            if (select)
            {
                rightControl.SelectAll();
            }
            else
            {
                rightControl.UnSelectAll();
            }
        }
        #region ILinkListForm members

        /// <summary>
        /// Empty hook, called by RefreshView before the grids are configured; subclasses override
        /// it to supply or reload data.
        /// </summary>
        public virtual void LoadData()
        {
        }

        public IList LeftSelectedList
        {
            get
            {
                return leftControl.SelectedList;
            }
        }

        /// <summary>
        /// The selected items are converted to T by the grid control, so T must match the type of
        /// the bound rows.
        /// </summary>
        public List<T> GetLeftSelectedList<T>()
        {
           return leftControl.GetSelectedList<T>();
        }

        public IList RightSelectedList
        {
            get
            {
                return rightControl.SelectedList;
            }
        }

        public List<T> GetRightSelectedList<T>()
        {
            return rightControl.GetSelectedList<T>();
        }

        /// <summary>
        /// Selects in the left grid the items of type T that satisfy match.
        /// </summary>
        public void SelectLeftList<T>(Predicate<T> match)
        {
            leftControl.SelectList<T>(match);
        }

        public void SelectRightList<T>(Predicate<T> match)
        {
            rightControl.SelectList<T>(match);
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
            lblRight = new Label();
            axButton2 = new AxButton();
            rightControl = new GridTreeControl();
            lblLeft = new Label();
            axButton1 = new AxButton();
            leftControl = new GridTreeControl();
            SuspendLayout();
            // 
            // lblRight
            // 
            lblRight.Key = "Right";
            lblRight.Location = new System.Drawing.Point(383, 23);
            lblRight.Name = "lblRight";
            lblRight.Size = new System.Drawing.Size(350, 33);
            lblRight.TabIndex = 5;
            // 
            // axButton2
            // 
            axButton2.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
            axButton2.Key = "Seleccionar Todo";
            axButton2.Location = new System.Drawing.Point(499, 343);
            axButton2.Name = "axButton2";
            axButton2.Size = new System.Drawing.Size(115, 23);
            axButton2.TabIndex = 4;
            axButton2.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            axButton2.Click += axButton2_Click;
            // 
            // rightControl
            // 
            rightControl.Location = new System.Drawing.Point(383, 62);
            rightControl.Name = "rightControl";
            rightControl.Size = new System.Drawing.Size(350, 275);
            rightControl.TabIndex = 3;
            // 
            // lblLeft
            // 
            lblLeft.Key = "Left";
            lblLeft.Location = new System.Drawing.Point(23, 23);
            lblLeft.Name = "lblLeft";
            lblLeft.Size = new System.Drawing.Size(350, 33);
            lblLeft.TabIndex = 2;
            // 
            // axButton1
            // 
            axButton1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
            axButton1.Key = "Seleccionar Todo";
            axButton1.Location = new System.Drawing.Point(135, 343);
            axButton1.Name = "axButton1";
            axButton1.Size = new System.Drawing.Size(115, 23);
            axButton1.TabIndex = 1;
            axButton1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            axButton1.Click += axButton1_Click;
            // 
            // leftControl
            // 
            leftControl.Location = new System.Drawing.Point(23, 62);
            leftControl.Name = "leftControl";
            leftControl.Size = new System.Drawing.Size(350, 275);
            leftControl.TabIndex = 0;
            // 
            // LinkListsView
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(lblRight);
            Controls.Add(axButton2);
            Controls.Add(rightControl);
            Controls.Add(lblLeft);
            Controls.Add(axButton1);
            Controls.Add(leftControl);
            Name = "LinkListsView";
            Size = new System.Drawing.Size(758, 385);
            ResumeLayout(false);
        }
    }
}
