using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;
using Infragistics.Win.UltraWinGrid;
using Obvobex.Zennolin.Model;
using Obvobex.Zennolin.Common.Lite.Controls;
using Obvobex.Zennolin.Common.Lite.Services;
using Infragistics.Win.UltraWinTree;
using Obvobex.Zennolin.Core;

namespace Obvobex.Zennolin.Common.Lite.UI.Views
{
    /// <summary>
    /// Este control proporciona la vista de una vinculación entre dos listas de datos.
    /// </summary>
    public class LinkListsView : UserControl, ILinkedListsForm
    {
        private string[] leftFields, rightFields;
        private object sourceDatasource, targetDatasource;
        EventHandler finishHandler;
        bool loaded;
        bool leftIsTree, rightIsTree;
        bool leftAllowFilter, rightAllowFilter;
        GridTreeControl leftControl;
        AxButton axButton1;
        Obvobex.Zennolin.Common.Lite.Controls.Label lblLeft;
        Obvobex.Zennolin.Common.Lite.Controls.Label lblRight;
        AxButton axButton2;
        GridTreeControl rightControl;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Evento que se produce al seleccionar un elemento en una lista.
        /// </summary>
        public event EventHandler SelectedItemListHandler;

        public LinkListsView()
        {
            InitializeComponent();
            rightControl.AfterSelect += new EventHandler(gridControl_AfterSelect);
            leftControl.AfterSelect += new EventHandler(gridControl_AfterSelect);
        }
        /// <summary>
        /// Inicializa el control Linklistsview
        /// </summary>
        /// <param name="leftText">Texto asociado a la lista de la izquierda</param>
        /// <param name="rightText">Texto asociado a la lista de la derecha</param>
        /// <param name="leftDatasource">Fuente de datos de la lista de la izquierda</param>
        /// <param name="rightDatasource">Fuente de datos de la lista de la derecha</param>
        public LinkListsView(string leftText, string rightText, object leftDatasource, object rightDatasource)
            : this()
        {
            LeftTitle = leftText;
            RightTitle = rightText;
            // Either side may be given as a service name. GetData turns it into data and reports
            // whether it is hierarchical, which later decides between tree and grid.
            this.sourceDatasource = GetData(leftDatasource, out leftIsTree);
            this.targetDatasource = GetData(rightDatasource, out rightIsTree);
        }
        /// <summary>
        /// Inicializa el control Linklistsview
        /// </summary>
        /// <param name="leftText">Texto asociado a la lista de la izquierda</param>
        /// <param name="rightText">Texto asociado a la lista de la derecha</param>
        /// <param name="leftDatasource">Fuente de datos de la lista de la izquierda</param>
        /// <param name="rightDatasource">Fuente de datos de la lista de la derecha</param>
        /// <param name="leftFields">Campos asociados a la lista de la izquierda</param>
        /// <param name="rightFields">Campos asociados a la lista de la derecha</param>
        public LinkListsView(string leftText, string rightText, object leftDatasource, object rightDatasource, string leftFields, string rightFields)
            : this(leftText, rightText, leftDatasource, rightDatasource)
        {
            // When no fields are given, the field list stays unset and each control falls back to
            // its own default columns.
            if (leftFields != null)
                this.leftFields = ZennolinApp.Repository.RemoveExpressionFromFields(leftFields);
            if (rightFields != null)
                this.rightFields = ZennolinApp.Repository.RemoveExpressionFromFields(rightFields.Split(';'));
        }

        /// <summary>
        /// Inicializa el control Linklistsview
        /// </summary>
        /// <param name="leftText">Texto asociado a la lista de la izquierda</param>
        /// <param name="rightText">Texto asociado a la lista de la derecha</param>
        /// <param name="leftDatasource">Fuente de datos de la lista de la izquierda</param>
        /// <param name="rightDatasource">Fuente de datos de la lista de la derecha</param>
        /// <param name="leftFields">Campos asociados a la lista de la izquierda</param>
        /// <param name="rightFields">Campos asociados a la lista de la derecha</param>
        public LinkListsView(string leftText, string rightText, object leftDatasource, object rightDatasource, string leftFields, string rightFields, EventHandler finishHandler)
            : this(leftText, rightText, leftDatasource, rightDatasource, leftFields, rightFields)
        {
            this.finishHandler = finishHandler;
        }
        /// <summary>
        /// Inicializa el control Linklistsview
        /// </summary>
        /// <param name="leftText">Texto asociado a la lista de la izquierda</param>
        /// <param name="rightText">Texto asociado a la lista de la derecha</param>
        /// <param name="leftDatasource">Fuente de datos de la lista de la izquierda</param>
        /// <param name="rightDatasource">Fuente de datos de la lista de la derecha</param>
        /// <param name="leftFields">Campos asociados a la lista de la izquierda</param>
        /// <param name="rightFields">Campos asociados a la lista de la derecha</param>
        /// <param name="finishHandler">Evento que se producirá al finalizar la edición</param>
        /// <param name="leftAllowFilter">Especifica si se presenta la posibilidad de filtrar en la lista de la izquierda</param>
        /// <param name="rightAllowFilter">Especifica si se presenta la posibilidad de filtrar en la lista de la derecha</param>
        public LinkListsView(string leftText, string rightText, object leftDatasource, object rightDatasource, string leftFields, string rightFields, EventHandler finishHandler, bool leftAllowFilter, bool rightAllowFilter)
            : this(leftText, rightText, leftDatasource, rightDatasource, leftFields, rightFields, finishHandler)
        {
            this.leftAllowFilter = leftAllowFilter;
            this.rightAllowFilter = rightAllowFilter;
        }

        /// <summary>
        /// Any source that is not a string is returned unchanged with isTree false. A string is
        /// taken as a service name. A hierarchy model yields its hierarchy data and a tree. Any
        /// other model returns all its entities, except that when the entity type has a Bloqueado
        /// property only rows with Bloqueado = 0 are returned.
        /// </summary>
        private object GetData(object datasource, out bool isTree)
        {
            isTree = false;
            object result = datasource;
            if (result is string)
            {
                string strTable = result.ToString();
                IEntityServiceModel model = BusinessServiceLocator.GetService(strTable);
                if (model is IHierarchyModel)
                {
                    result = ((IHierarchyModel)model).GetHierarchyData();
                    isTree = true;
                }
                else
                    if (model.GetEntityType().GetProperty("Bloqueado") == null)
                        result = ((IEntityServiceModel)model).Get();
                    else
                        result = ((IEntityServiceModel)model).Search("Bloqueado = 0");
            }
            return result;
        }

        /// <summary>
        /// Metodo sobrecargado que carga los datos de las listas la primera vez que se carga el control.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Loads only on the first load. Later updates must call RefreshView directly, which
            // also reconfigures both controls.
            if (!loaded)
                RefreshView();
        }

        /// <summary>
        /// Actualiza los datos de las listas
        /// </summary>
        public void RefreshView()
        {
            // LoadData runs first so a subclass can set the data sources and fields before they
            // are handed to the controls.
            LoadData();
            leftControl.Configure(leftFields, sourceDatasource, leftIsTree, leftAllowFilter);
            rightControl.Configure(rightFields, targetDatasource, rightIsTree, rightAllowFilter);
            loaded = true;
        }

        /// <summary>
        /// Evento que se lanza cuando se selecciona un elemento de la lista
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void gridControl_AfterSelect(object sender, EventArgs e)
        {
            // LeftSelected holds a value only while the handlers run. It is true for the left list
            // and false for the right, then back to null, so handlers must read it inside the
            // event.
            this.leftSelected = sender == this.leftControl;
            if (SelectedItemListHandler != null)
                SelectedItemListHandler(this, EventArgs.Empty);
            this.leftSelected = null;
        }

        /// <summary>
        /// Habilita o deshabilita la edición de la lista de la derecha
        /// </summary>
        [DefaultValue(false), Browsable(false)]
        public bool RightAutoEditorCtrl
        {
            get
            {
                // The grid reads this value only when it is first created, so set it before the
                // view loads.
                return rightControl.AutoEditorCtrl;
            }
            set
            {
                rightControl.AutoEditorCtrl = value;
            }
        }
        /// <summary>
        /// Habilita o deshabilita la edición de la lista de la izquierda
        /// </summary>
        [DefaultValue(false), Browsable(false)]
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

        /// <summary>
        /// Null outside a selection event.
        /// </summary>
        private bool? leftSelected = null;
        /// <summary>
        /// Valor del último control seleccionado, que podría variar si se modifica.
        /// </summary>
        [Browsable(false)]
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
        /// Campos que se visualizarán de la lista de la izquierda.
        /// </summary>
        public string[] LeftFields
        {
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
        /// Campos que se visualizarán en la lista de la derecha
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
        /// Titulo de la lista de la izquierda
        /// </summary>
        public string LeftTitle
        {
            get
            {
                return lblLeft.Key;
            }
            set
            {
                lblLeft.Key = value;
            }
        }
        /// <summary>
        /// Titulo de la lista de la derecha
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
        /// Fuente de datos de la lista izquierda (debe ser un IBindingList)
        /// </summary>
        public object LeftDataSource
        {
            get
            {
                // Changing a data source has no visible effect until RefreshView runs again.
                return sourceDatasource;
            }
            set
            {
                sourceDatasource = value;
            }
        }
        /// <summary>
        /// Fuente de datos de la lista derecha (debe ser un IBindingList)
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
            // The buttons only select; clearing a selection goes through LeftListSelectAll(false)
            // or RightListSelectAll(false).
            leftControl.SelectAll();
            
        }

        private void axButton2_Click(object sender, EventArgs e)
        {
            rightControl.SelectAll();
        }

        /// <summary>
        /// Cambia el estado de la selección de los eletos de la lista de la izquierda.
        /// </summary>
        /// <param name="select">Especifica si debe seleccionar a true o deseleccionar a false</param>
        public void LeftListSelectAll(bool select)
        {
            if (select)
                leftControl.SelectAll();
            else
                leftControl.UnSelectAll();
        }

        /// <summary>
        /// Cambia el estado de la selección de los eletos de la lista de la derecha
        /// </summary>
        /// <param name="select">Especifica si debe seleccionar a true o deseleccionar a false</param>
        public void RightListSelectAll(bool select)
        {
            if (select)
                rightControl.SelectAll();
            else
                rightControl.UnSelectAll();
        }
        /// <summary>
        /// Método virtual que se lanza antes de llenar las listas.
        /// </summary>
        public virtual void LoadData()
        {
            
        }
        /// <summary>
        /// Retorna la lista de elementos seleccionados en la lista izquierda
        /// </summary>
        public IList LeftSelectedList
        {
            get
            {
                // For a tree showing checkboxes this returns the checked items, not the
                // highlighted ones.
                return leftControl.SelectedList;
            }
        }
        /// <summary>
        /// Retorna la lista de elementos seleccionados en la lista izquierda enumerabas de tipo T.
        /// </summary>
        /// <typeparam name="T">Tipo de elemento a enumerar</typeparam>
        /// <returns>La lista de elementos seleccionados en la lista izquierda enumerabas de tipo T.</returns>
        public List<T> GetLeftSelectedList<T>()
        {
            return leftControl.GetSelectedList<T>();
        }
        /// <summary>
        /// Retorna la lista de elementos seleccionados de la lista derecha
        /// </summary>
        public IList RightSelectedList
        {
            get
            {
                return rightControl.SelectedList;
            }
        }
        /// <summary>
        /// Retorna la lista de elementos seleccionados en la lista derecha enumerabas de tipo T.
        /// </summary>
        /// <typeparam name="T">Tipo de elemento a enumerar</typeparam>
        /// <returns>La lista de elementos seleccionados en la lista derecha enumerabas de tipo T.</returns>
        public List<T> GetRightSelectedList<T>()
        {
            return rightControl.GetSelectedList<T>();
        }

        /// <summary>
        /// Se seleccionan los elementos de la lista que coincidan con el predicado.
        /// </summary>
        /// <typeparam name="T">Tipo de elemento a comparar</typeparam>
        /// <param name="match">delegado del tipo Predicado</param>
        public void SelectLeftList<T>(Predicate<T> match)
        {
            // Grid rows are cast to T, so T must match the type of the bound items.
            leftControl.SelectList<T>(match);
        }
        /// <summary>
        /// Se seleccionan los elementos de la lista que coincidan con el predicado.
        /// </summary>
        /// <typeparam name="T">Tipo de elemento a comparar</typeparam>
        /// <param name="match">delegado del tipo Predicado</param>
        public void SelectRightList<T>(Predicate<T> match)
        {
            rightControl.SelectList<T>(match);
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
            this.lblRight = new Obvobex.Zennolin.Common.Lite.Controls.Label();
            this.axButton2 = new Obvobex.Zennolin.Common.Lite.Controls.AxButton();
            this.rightControl = new Obvobex.Zennolin.Common.Lite.UI.Views.GridTreeControl();
            this.lblLeft = new Obvobex.Zennolin.Common.Lite.Controls.Label();
            this.axButton1 = new Obvobex.Zennolin.Common.Lite.Controls.AxButton();
            this.leftControl = new Obvobex.Zennolin.Common.Lite.UI.Views.GridTreeControl();
            this.SuspendLayout();
            // 
            // lblRight
            // 
            this.lblRight.Key = "Right";
            this.lblRight.Location = new System.Drawing.Point(383, 23);
            this.lblRight.Name = "lblRight";
            this.lblRight.Size = new System.Drawing.Size(350, 33);
            this.lblRight.TabIndex = 5;
            // 
            // axButton2
            // 
            this.axButton2.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VisualStudio2005Button;
            this.axButton2.Key = "Seleccionar Todo";
            this.axButton2.Location = new System.Drawing.Point(499, 343);
            this.axButton2.Name = "axButton2";
            this.axButton2.Size = new System.Drawing.Size(115, 23);
            this.axButton2.TabIndex = 4;
            this.axButton2.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.axButton2.Click += new System.EventHandler(this.axButton2_Click);
            // 
            // rightControl
            // 
            this.rightControl.Location = new System.Drawing.Point(383, 62);
            this.rightControl.Name = "rightControl";
            this.rightControl.Size = new System.Drawing.Size(350, 275);
            this.rightControl.TabIndex = 3;
            // 
            // lblLeft
            // 
            this.lblLeft.Key = "Left";
            this.lblLeft.Location = new System.Drawing.Point(23, 23);
            this.lblLeft.Name = "lblLeft";
            this.lblLeft.Size = new System.Drawing.Size(350, 33);
            this.lblLeft.TabIndex = 2;
            // 
            // axButton1
            // 
            this.axButton1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VisualStudio2005Button;
            this.axButton1.Key = "Seleccionar Todo";
            this.axButton1.Location = new System.Drawing.Point(135, 343);
            this.axButton1.Name = "axButton1";
            this.axButton1.Size = new System.Drawing.Size(115, 23);
            this.axButton1.TabIndex = 1;
            this.axButton1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.axButton1.Click += new System.EventHandler(this.axButton1_Click);
            // 
            // leftControl
            // 
            this.leftControl.Location = new System.Drawing.Point(23, 62);
            this.leftControl.Name = "leftControl";
            this.leftControl.Size = new System.Drawing.Size(350, 275);
            this.leftControl.TabIndex = 0;
            // 
            // LinkListsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblRight);
            this.Controls.Add(this.axButton2);
            this.Controls.Add(this.rightControl);
            this.Controls.Add(this.lblLeft);
            this.Controls.Add(this.axButton1);
            this.Controls.Add(this.leftControl);
            this.Name = "LinkListsView";
            this.Size = new System.Drawing.Size(758, 385);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
