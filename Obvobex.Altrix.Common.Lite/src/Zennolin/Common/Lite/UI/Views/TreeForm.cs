/*
 * A modal dialog that shows an object graph in a DataTree and lets the user pick nodes with
 * Aceptar or leave with Cancelar. The constructors only record the data source, the column keys
 * and the check box options. The tree is filled and its columns are laid out in OnLoad. After
 * ShowForm returns true, callers read the choice through SelectedList, GetSelectedList,
 * GetSelectedObject or Get, which all read the tree's current state.
 */
using System;
using System.Windows.Forms;
using Obvobex.Zennolin.Common.Lite.Controls;
using Infragistics.Win.UltraWinTree;
using System.Collections;
using Obvobex.Zennolin.Common.Lite.UI.Dialogs;
using Obvobex.Zennolin.Model;
using Obvobex.Zennolin.Model.Utilities;
using System.Collections.Generic;

namespace Obvobex.Zennolin.Common.Lite.UI.Views
{
    public partial class TreeForm : Form, IListForm
    {
        /// <summary>
        /// Held until OnLoad hands it to the tree; the setter only stores it, so setting it after
        /// the form has loaded does not reload the tree.
        /// </summary>
        private object dataSource;
        /// <summary>
        /// Used only when the tree has no column set after loading: this key gives the node text,
        /// and collectionProperty holds the child collections.
        /// </summary>
        private string nodeProperty;
        private string collectionProperty;

        /// <summary>
        /// Column keys shown in order when the tree already has a column set; null unless set
        /// through a fields constructor or Fields.
        /// </summary>
        string[] fields;

        public TreeForm()
        {
            InitializeComponent();
        }

        public TreeForm(string text)
            :this()
        {
            Text = text;
        }
        
        
        public TreeForm(string text, object datasource)
            : this(text)
        {
            DataSource = datasource;
        }
        /// <summary>
        /// Each overload chains to a shorter one, so InitializeComponent has created tree before
        /// ShowCheckBox and CheckedOnly write through to it.
        /// </summary>
        public TreeForm(string text, object datasource, bool showCheckBox)
            : this(text, datasource)
        {
            ShowCheckBox = showCheckBox;
        }
        public TreeForm(string text, object datasource, bool showCheckBox, bool checkedOnly)
            : this(text, datasource, showCheckBox)
        {
            CheckedOnly = checkedOnly;
        }

        /// <summary>
        /// The list is split on ';', so "Code;Name" gives two columns; a null list leaves fields
        /// unset.
        /// </summary>
        public TreeForm(string text, object datasource, string fields)
            : this(text, datasource)
        {
            if (fields != null) this.fields = fields.Split(';');
        }
        public TreeForm(string text, object datasource, string fields, bool showCheckBox)
            : this(text, datasource, fields)
        {
            ShowCheckBox = showCheckBox;
        }
        public TreeForm(string text, object datasource, string fields, bool showCheckBox, bool checkedOnly)
            : this(text, datasource, fields, showCheckBox)
        {
            CheckedOnly = checkedOnly;
        }

        public TreeForm(string text, object datasource, string nodeProperty, string collectionProperty)
            : this(text)
        {
            DataSource = datasource;
            this.nodeProperty = nodeProperty;
            this.collectionProperty = collectionProperty;
        }
        public TreeForm(string text, object datasource, string nodeProperty, string collectionProperty, bool showCheckBox)
            : this(text, datasource, nodeProperty, collectionProperty)
        {
            ShowCheckBox = showCheckBox;
        }
        public TreeForm(string text, object datasource, string nodeProperty, string collectionProperty, bool showCheckBox, bool checkedOnly)
            : this(text, datasource, nodeProperty, collectionProperty, showCheckBox)
        {
            CheckedOnly = checkedOnly;
        }

        /// <summary>
        /// The flat list goes to HierarchyBuilder.BuildFromData with the id, parent id and
        /// collection names, and the result becomes the data source; the id and collection names
        /// then drive the column set that OnLoad builds when none exists.
        /// </summary>
        public TreeForm(string text, IList data, string idPropertyName, string parentIdPropertyName, string collectionPropertyName)
            : this(text)
        {
            DataSource = HierarchyBuilder.BuildFromData(data, idPropertyName, parentIdPropertyName, collectionPropertyName);
            this.nodeProperty = idPropertyName;
            this.collectionProperty = collectionPropertyName;
        }
        public TreeForm(string text, IList data, string idPropertyName, string parentIdPropertyName, string collectionPropertyName, bool showCheckBox)
            : this(text, data, idPropertyName, parentIdPropertyName, collectionPropertyName)
        {
            ShowCheckBox = showCheckBox;
        }
        public TreeForm(string text, IList data, string idPropertyName, string parentIdPropertyName, string collectionPropertyName, bool showCheckBox, bool checkedOnly)
            : this(text, data, idPropertyName, parentIdPropertyName, collectionPropertyName, showCheckBox)
        {
            CheckedOnly = checkedOnly;
        }

        protected override CreateParams CreateParams
        {
            [System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.LinkDemand, UnmanagedCode = true)]
            get
            {
                CreateParams cp = base.CreateParams;
                // Major version 6 or above means Windows Vista or later; older systems keep the
                // default window styles.
                if (Environment.OSVersion.Version.Major >= 6)
                    cp.ExStyle |= 0x02000000;      // Turn on WS_EX_COMPOSITED
                return cp;
            }
        }

        /// <summary>
        /// Loading waits until the form is about to appear, so properties set after construction
        /// still take effect.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            tree.IsBindingList = true;
            tree.LoadData(dataSource);

            UltraTreeColumnSet columnSet = null;
            // No column sets after loading means none came from the data, so one is built from
            // nodeProperty and collectionProperty.
            if (tree.ColumnSettings.ColumnSets.Count == 0)
            {
                columnSet = new UltraTreeColumnSet();

                UltraTreeNodeColumn column = columnSet.Columns.Add(nodeProperty);
                UltraTreeNodeColumn column2 = columnSet.Columns.Add(collectionProperty);
                // A chaptered column holds child rows, which lets the tree descend through
                // collectionProperty.
                column2.IsChaptered = true;

                columnSet.NodeTextColumn = column;

                tree.ColumnSettings.ColumnSets.Add(columnSet);
            }
            else
            {
                columnSet = tree.ColumnSettings.ColumnSets[0];

                //Establecer columnas por defecto no visibles
                int originX = 0;
                // Only chaptered columns stay visible so children still load; the loop below then
                // turns on the wanted fields.
                foreach (UltraTreeNodeColumn column in columnSet.Columns)
                {
                    column.Visible = column.IsChaptered;
                }

                // Needs a non-null fields with at least one entry, each naming a column in this
                // set. For example, "Code;Name" puts Code at OriginX 0 and Name at OriginX 1, both
                // on row 0.
                for (int i = 0; i < fields.Length; i++)
                {
                    UltraTreeNodeColumn column = columnSet.Columns[fields[i]];

                    column.LayoutInfo.OriginX = originX++;
                    column.LayoutInfo.OriginY = 0;
                    column.Visible = true;
                }
                // Several fields switch to the grid-like OutlookExpress view; a single field
                // instead becomes the node text.
                if(fields.Length>1) tree.ViewStyle = ViewStyle.OutlookExpress;
                else columnSet.NodeTextColumn = columnSet.Columns[fields[0]];
            }
            
            // Setting the column set on Override makes it the default for every node.
            tree.Override.ColumnSet = columnSet;
            
            // With no nodes nothing is activated. A single root is expanded so its children show
            // at once, and the first root becomes the active, selected node.
            if (tree.Nodes.Count > 0)
            {
                if (tree.Nodes.Count == 1) tree.Nodes[0].Expanded = true;

                tree.ColumnSettings.ColumnAutoSizeMode = ColumnAutoSizeMode.VisibleNodes;
                tree.ColumnSettings.AutoFitColumns = AutoFitColumns.ResizeAllColumns;
                tree.ActiveNode = tree.Nodes[0];
                tree.ActiveNode.Selected = true;
            }
        }

        

        #region IListForm really simplified

        public string[] Fields
        {
            get { return fields; }
            set { fields = value; }
        }
        public bool CheckedOnly
        {
            get { return Tree.CheckedOnly; }
            set { Tree.CheckedOnly = value; }
        }
        public bool ShowCheckBox
        {
            get { return Tree.ShowCheckBox; }
            set { Tree.ShowCheckBox = value; }
        }

        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; }
        }

        public DataTree Tree
        {
            get { return tree; }
        }

        /// <summary>
        /// EventArgs.Empty is passed on instead of the button's arguments, and AcceptClick
        /// subscribers get this form as sender.
        /// </summary>
        private void btAceptar_Click(object sender, EventArgs e)
        {
            OnAcceptButton(sender, EventArgs.Empty);
        }

        private void btCancelar_Click(object sender, EventArgs e)
        {
            OnCancelButton(sender, e);
        }

        public event EventHandler AcceptClick;

        protected virtual void OnAcceptButton(object sender, EventArgs e)
        {
            if (AcceptClick != null) AcceptClick(this, e);
        }
        /// <summary>
        /// Closing a modal dialog this way leaves a result other than OK, so ShowForm returns
        /// false.
        /// </summary>
        protected virtual void OnCancelButton(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        public IList SelectedList
        {
            get
            {
                return GetSelectedList<object>();
            }
        }

        public List<T> GetSelectedList<T>()
        {
            // With check boxes the result is the checked items, otherwise the selected ones;
            // SelectedList uses object as the item type.
            return tree.ShowCheckBox ? tree.GetCheckedList<T>() : tree.GetSelectedList<T>();
        }

        public object GetSelectedObject()
        {
            return tree.Current;
        }

        /// <summary>
        /// Reads the named property of the tree's current object and returns its text, or null when
        /// that value is null.
        /// </summary>
        public string Get(string cellName)
        {
            object value = EntityUtil.GetPropertyValue(tree.Current, cellName);
            if (value != null) return value.ToString();
            return null;
        }

        /// <summary>
        /// Returns default(T) when there is no current object; otherwise the raw value is cast, so
        /// a value of another type throws InvalidCastException.
        /// </summary>
        public T Get<T>(string cellName)
        {
            if (tree.Current == null) return default(T);
            return (T)EntityUtil.GetPropertyValue(tree.Current, cellName);
        }

        /// <summary>
        /// True only when the dialog closed with OK, the result the Aceptar button carries.
        /// </summary>
        public bool ShowForm()
        {
            return ShowDialog() == DialogResult.OK;
        }
    }
}
