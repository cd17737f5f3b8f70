/*
 * Hosts a dashboard of gadget controls laid out in a grid. PortalView supplies the toolbar,
 * printing and clipboard copy, while PortalLayout, a TableLayoutPanel, wraps each gadget in a
 * PortalItemView cell and can be turned into a PortalLayoutModel and rebuilt from one. Command
 * parameters parsed by PortalView set the gadget module filter, the saved-setting name, whether
 * editing is allowed and an optional external configurator. Saving goes from the SettingsField's
 * UpdateDataFromUI event through GetModel, and applying a saved setting goes back through
 * SetFromModel, which clears the grid and re-adds the items. The toolbar's NumericUpDown and the
 * layout's ColumnCount keep each other in step.
 */
#region Using Directives
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Printing;

using Infragistics.Win.Printing;
using Infragistics.Win.UltraWinToolbars;

using Obvobex.Zennolin.Core;
using Obvobex.Zennolin.Core.Commands;
using Obvobex.Zennolin.Core.Services;
using Obvobex.Zennolin.Common.Lite.Controls;
using Obvobex.Zennolin.Common.Lite.Properties;
using Obvobex.Zennolin.Common.Lite.Utilities;
using Obvobex.Zennolin.Model;
using System.Collections;

#endregion

namespace Obvobex.Zennolin.Common.Lite.UI.Views
{
    /// <summary>
    /// Dashboard view whose grid is the single PortalLayout child; the toolbar built in
    /// BuildToolbars drives it, and the SettingsField in that toolbar stores and restores its
    /// layouts.
    /// </summary>
    public class PortalView : EntityView, IClipboardHandler
    {
        /// <summary>
        /// Created in BuildToolbars, not in the constructor, so LoadView and the tool-click
        /// handlers depend on BuildToolbars having run.
        /// </summary>
        private SettingsField settings;
        /// <summary>
        /// Raw value of the "modules" parameter, pasted into the IN clause of the gadget query in
        /// AddItem; null means no module restriction.
        /// </summary>
        private string moduleFilter;
        private string configDashboardName;
        private string settingsName = "Dashboard";
        /// <summary>
        /// Name of a saved setting to preselect in LoadView; it is applied only if the settings
        /// list contains it.
        /// </summary>
        private string settingsItem = null;
        /// <summary>
        /// Stays null unless the "config" parameter resolves to a type implementing
        /// IConfigureDashboard; the ConfigureDashboard button exists only when it is set.
        /// </summary>
        IConfigureDashboard configureDBProvider = null;
        /// <summary>
        /// When false, BuildToolbars hides the toolbar and marks the layout ReadOnly.
        /// </summary>
        private bool configurable = true;

        PortalLayout layout;

        private System.ComponentModel.IContainer components = null;

        public PortalView()
        {
            InitializeComponent();

            this.Text = "Cuadro de Mando";
            Title = "Cuadro de Mando";
            TitleRight = null;

            // Overrides the single column set in InitializeComponent and matches the
            // NumericUpDown's starting value of 2.
            layout.ColumnCount = 2;
        }

        protected override void ParseUserParameters()
        {
            // Every EntityView gadget added later receives these same parameters through
            // InternalAddItem.
            layout.Parameters = parameters;
            moduleFilter = parameters.GetParameter("modules");
            if (parameters.ContainsKey("title")) Title = GetResource(parameters.GetParameter("title"));
            // SubText becomes the right-hand title only when nothing has filled TitleRight
            // already; applying a setting later replaces it with the setting's name.
            if (string.IsNullOrEmpty(TitleRight) && !string.IsNullOrEmpty(SubText)) TitleRight = SubText;
            // The existing values act as defaults, so "Dashboard" stays the settings name and
            // settingsItem stays null when these parameters are absent.
            settingsName = parameters.GetParameter("settings", settingsName);
            settingsItem = parameters.GetParameter("item", settingsItem);
            configurable = parameters.GetBoolValue("configurable", true);
            configDashboardName = parameters.GetParameter("config");
            if (!string.IsNullOrEmpty(configDashboardName))
            {
                // The configurator is built with its parameterless constructor; a type that is not
                // an IConfigureDashboard yields null through the as cast and leaves the Configure
                // button out.
                Type configType = ZennolinApp.Services.Get<ITypeResolver>().Resolve(configDashboardName);
                if (configType != null) configureDBProvider = Activator.CreateInstance(configType) as IConfigureDashboard;
            }
        }

        public override void LoadView()
        {
            base.LoadView();
            // Relies on settings having been created by BuildToolbars; setting Text selects the
            // matching saved setting.
            if (!string.IsNullOrEmpty(settingsItem) && settings.IsItemInList(settingsItem))
            {
                settings.Text = settingsItem;
            }
        }
        
        protected override void BuildToolbars()
        {
            base.BuildToolbars();
            // The layout toolbar is always built; when the view is not configurable it is hidden
            // rather than left out, so the tools still exist under their keys.
            UltraToolbar tb = new UltraToolbar("PortalToolbar");
            if (!this.configurable)
            {
                tb.Visible = false;
                this.layout.ReadOnly = true;
            }
            ButtonTool addItem = new ButtonTool("AddItem");
            ButtonTool clearItem = new ButtonTool("Clear");
            ButtonTool refreshItem = new ButtonTool("Refresh");
            ButtonTool configureDBItem = null;
            LabelTool settingsLabel = new LabelTool("Predefinidas");
            ControlContainerTool settingsTool = new ControlContainerTool("Estilos");
            LabelTool colsLabel = new LabelTool("Columnas");
            ControlContainerTool numColsTool = new ControlContainerTool("Cols");
            StateButtonTool borderTabs = new StateButtonTool("Border");
            // The two tool lists differ only in the ConfigureDashboard button, placed after
            // Refresh when a configurator exists.
            if (configureDBProvider != null)
            {
                configureDBItem = new ButtonTool("ConfigureDashboard");
                tb.NonInheritedTools.AddRange(
                    new ToolBase[]
                    {
                        addItem,
                        clearItem,
                        refreshItem,
                        configureDBItem,
                        settingsLabel,                
                        settingsTool,
                        colsLabel,
                        numColsTool,
                        borderTabs,
                    });
                configureDBItem.SharedProps.AppearancesSmall.Appearance.Image = Resources.PropertiesHS;
                configureDBItem.SharedProps.Caption = "Configure";
            }
            else
            {
                tb.NonInheritedTools.AddRange(
                    new ToolBase[]
                    {
                        addItem,
                        clearItem,
                        refreshItem,                        
                        settingsLabel,                
                        settingsTool,
                        colsLabel,
                        numColsTool,
                        borderTabs,
                    });
            }
                

            // The toolbar is added to the manager before captions and images are set; the tools
            // are then reached through their shared properties.
            this.uiManager.Toolbars.AddRange(new UltraToolbar[] { tb });
            addItem.SharedProps.AppearancesSmall.Appearance.Image = Resources.AddNewItem;
            addItem.SharedProps.Caption = "AddItem";
            clearItem.SharedProps.AppearancesSmall.Appearance.Image = Resources.Clear;
            clearItem.SharedProps.Caption = "Clear";
            refreshItem.SharedProps.AppearancesSmall.Appearance.Image = Resources.Refresh;
            refreshItem.SharedProps.Caption = "Refresh";
            borderTabs.SharedProps.AppearancesSmall.Appearance.Image = Resources.Border;
            settingsLabel.InstanceProps.IsFirstInGroup = true;
            settingsLabel.SharedProps.Caption = "Configuración Predefinida:";
            settingsLabel.SharedProps.AppearancesSmall.Appearance.TextHAlign = Infragistics.Win.HAlign.Left;
            colsLabel.InstanceProps.IsFirstInGroup = true;
            colsLabel.SharedProps.Caption = "Columnas:";
            colsLabel.SharedProps.AppearancesSmall.Appearance.TextHAlign = Infragistics.Win.HAlign.Left;
            
            // Loads the saved settings named by settingsName; with AutoEdit and AutoFetchData off,
            // layouts are read and written only through the ApplySetting and UpdateDataFromUI
            // handlers.
            settings = new SettingsField();
            settings.Size = new Size(270, 19);
            settings.ApplySetting += new EventHandler(settings_ApplySetting);
            settings.UpdateDataFromUI += new EventHandler(settings_UpdateDataFromUI);
            settings.SettingsName = settingsName;
            settings.AutoEdit = false;
            settings.FieldSettings.AutoFetchData = false;
            settings.ConfigureRelation();
            settings.Reload(false);
            
            settingsTool.Control = settings;

            NumericUpDown numColsConfig = new NumericUpDown();
            // Value is assigned before ValueChanged is hooked, so this initial 2 does not reach
            // the layout; 2 also lies inside the control's default range before Minimum and
            // Maximum narrow it to 1–5.
            numColsConfig.Value = 2;
            numColsConfig.Maximum = 5M;
            numColsConfig.Minimum = 1M;
            numColsConfig.TextAlign = HorizontalAlignment.Right;
            numColsConfig.Size = new Size(35, 19);
            numColsConfig.ValueChanged += new EventHandler(numCols_ValueChanged);

            numColsTool.Control = numColsConfig;
        }

        /// <summary>
        /// Captures the current grid as a PortalLayoutModel when the settings field asks for data
        /// to store.
        /// </summary>
        private void settings_UpdateDataFromUI(object sender, EventArgs e)
        {
            settings.Data = layout.GetModel();
            layout.Focus();
        }

        /// <summary>
        /// Rebuilds the grid from the selected setting, then moves the column spinner to the
        /// restored ColumnCount.
        /// </summary>
        private void settings_ApplySetting(object sender, EventArgs e)
        {
            try
            {
                // Si hay configuración debe capturarse para evitar el error de columnas 0
                try                
                {
                    using (CursorContext cur = new CursorContext())
                    {
                        layout.SetFromModel(this.settings.Data as PortalLayoutModel);
                        (((uiManager.Tools["Cols"]) as ControlContainerTool).Control as NumericUpDown).Value = layout.ColumnCount;
                    }

                    // Reached only when the layout and spinner were set without an exception; the
                    // setting's name is shown as the right-hand title.
                    this.TitleRight = settings.Text;
                }
                catch (Exception ex) 
                {
                    // Leaves an empty grid rather than a partly restored one; the outer finally
                    // still returns focus to the layout.
                    layout.Clear();
                    MessageBox.Show(ex);
                }
            }
            finally
            {
                this.layout.Focus();
            }
        }

        private void numCols_ValueChanged(object sender, EventArgs e)
        {
            // Spinner limits keep the column count between 1 and 5.
            layout.ColumnCount = (int)((NumericUpDown)sender).Value;
        }


        protected override void OnToolClick(object sender, UIToolClickEventArgs e)
        {
            base.OnToolClick(sender, e);

            // Keys match the tool names given in BuildToolbars; any other key only reaches the
            // base handler and the final Focus.
            switch (e.Key)
            {
                case "AddItem":
                    {
                        AddItem();
                        break;
                    }
                case "Clear":
                    {
                        layout.Clear();
                        // Clearing the settings value as well as the grid leaves no saved setting
                        // selected for the emptied dashboard.
                        settings.Value = null;
                        break;
                    }
                case "Border":
                    {
                        // Reads the toggle's Checked state after the click, so a checked Border
                        // button gives single-line cell borders.
                        layout.CellBorderStyle = ((StateButtonTool)uiManager.Tools[e.Key]).Checked ? TableLayoutPanelCellBorderStyle.Single : TableLayoutPanelCellBorderStyle.None;
                        break;
                    }
                case "Refresh":
                    {
                        layout.RefreshItems();
                        break;
                    }
                case "ConfigureDashboard":
                    {
                        // With an empty grid the configurator is not called at all.
                        if (layout.Controls.Count > 0)
                        {
                            List<Control> list = new List<Control>();
                            // Every child of the layout is cast to PortalItemView; the
                            // configurator receives the wrapped gadget controls, not their frames.
                            foreach (PortalItemView item in layout.Controls) list.Add(item.Control);

                            configureDBProvider.Items = list;
                            configureDBProvider.Configure();
                        }
                        break;
                    }
            }

            layout.Focus();
        }

        /// <summary>
        /// Lets the user pick a gadget link from the CommandLink list and adds the matching control
        /// with the link's name as its title.
        /// </summary>
        public virtual void AddItem()
        {
            string filter = "Modulo='Gadget'";
            // For example moduleFilter "3,7" gives "Modulo='Gadget' AND IdModulo IN (3,7)".
            if (moduleFilter != null) filter += " AND IdModulo IN (" + moduleFilter + ")";
            // A null result means the user picked nothing, and no item is added.
            IListForm dr = ZennolinApp.Services.Get<IListFormService>().ExecuteByTable("CommandLink", filter, "CommandLink");
            if (dr != null)
            {
                string parameters = dr.Get("CommandName");
                int inx = parameters.IndexOf("?");
                // Keeps only the query part of the command name: "Chart?id=5" becomes "id=5". A
                // '?' in the first position is not stripped, because inx must be above 0.
                if (inx > 0) parameters = parameters.Substring(inx + 1);

                Control ctrl = App.GetFormControl(parameters);
                // Goes through the overload that calls ConfigureControl on configurable gadgets.
                layout.AddItem(ctrl, dr.Get("CommandLink"));
            }
        }

        /// <summary>
        /// Printing is offered only while the grid holds at least one item.
        /// </summary>
        public override bool CanPrint()
        {
            return layout.Controls.Count > 0;
        }

        public override void Print()
        {
            UltraPrintDocument doc = new UltraPrintDocument();
            UltraPrintPreviewDialog dlg = new UltraPrintPreviewDialog();

            doc.PrintPage += new PrintPageEventHandler(document_PrintPage);
            // Layouts wider than 900 pixels print in landscape.
            doc.DefaultPageSettings.Landscape = layout.Width > 900;
            dlg.Document = doc;
            // The preview is shown with the parent form as owner, and its pages are drawn by
            // document_PrintPage.
            dlg.Show(this.ParentForm);
        }

        /// <summary>
        /// Each page renders the whole layout to a bitmap, then cuts out a strip one page tall
        /// starting at (page number − 1) × page height, treating the page number as 1-based.
        /// </summary>
        private void document_PrintPage(object sender, PrintPageEventArgs e)
        {
            UltraPrintDocument doc = sender as UltraPrintDocument;
            Bitmap bitmap = new Bitmap(layout.Width, layout.Height);
            layout.DrawToBitmap(bitmap, layout.ClientRectangle);

            // With a layout 2500 pixels high and a page 1100 high, page 1 covers 0–1100, page 2
            // covers 1100–2200 and page 3 covers 2200–2500.
            int top = (doc.PageNumber - 1) * e.PageBounds.Height;
            int bottom = Math.Min(top + e.PageBounds.Height, layout.Height);
            // The strip is always a full page tall; only bottom, clamped to the layout height,
            // decides whether pages remain.
            Rectangle src = new Rectangle(0, top, layout.Width, e.PageBounds.Height);
            Bitmap bitmap2 = new Bitmap(src.Width, src.Height);

            Graphics g = Graphics.FromImage(bitmap2);
            g.DrawImage(bitmap, 0, 0, src, GraphicsUnit.Pixel);
            g.Dispose();

            // The strip is stretched to fill the margin bounds, so its scale follows the page
            // margins rather than screen pixels.
            e.Graphics.DrawImage(bitmap2, e.MarginBounds, new Rectangle(0, 0, bitmap2.Width, bitmap2.Height), GraphicsUnit.Pixel);

            // In the 2500-pixel example, bottom is 1100 and 2200 on the first two pages, so
            // printing continues, and 2500 on the third, so it stops.
            e.HasMorePages = bottom < layout.Height;
        }

        #region IClipboardHandler Members

        public void Cut()
        {
        }

        /// <summary>
        /// Copies a picture of the whole grid, not the gadgets' data, to the clipboard.
        /// </summary>
        public void Copy()
        {
            Bitmap bitmap = new Bitmap(layout.Width, layout.Height);
            layout.DrawToBitmap(bitmap, layout.ClientRectangle);
            Clipboard.SetImage(bitmap);
        }

        public void Paste()
        {
        }

        #endregion

        #region Designer Generated

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// Designer setup gives the layout one 20-pixel absolute column and row; InternalAddItem
        /// switches every style to AutoSize once items arrive.
        /// </summary>
        private void InitializeComponent()
        {
            this.layout = new PortalLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // layout
            // 
            this.layout.AutoSize = true;
            this.layout.BackColor = System.Drawing.Color.Transparent;
            this.layout.ColumnCount = 1;
            this.layout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.layout.Location = new System.Drawing.Point(5, 5);
            this.layout.Name = "layout";
            this.layout.RowCount = 1;
            this.layout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.layout.Size = new System.Drawing.Size(467, 389);
            this.layout.TabIndex = 0;
            // 
            // PortalView
            // 
            this.ActionOnDirty = ConditionalSaveAction.Nothing;
            this.AutoLoad = false;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.layout);
            this.Name = "PortalView";
            this.NavigatorButtons = NavigatorButtons.None;
            this.Size = new System.Drawing.Size(477, 399);
            ((System.ComponentModel.ISupportInitialize)(this.bsList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }

    /// <summary>
    /// Grid that wraps each gadget in a PortalItemView, swaps cells on drag and drop, and converts
    /// its contents to and from PortalLayoutModel.
    /// </summary>
    public class PortalLayout : TableLayoutPanel
    {
        /// <summary>
        /// Passed to every EntityView gadget when it is added.
        /// </summary>
        private CommandParameters parameters;
        bool readOnly = false;

        public PortalLayout()
        {
            this.BackColor = Color.White;
        }

        public CommandParameters Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }

        public bool ReadOnly
        {
            get { return readOnly; }
            set { readOnly = value; }
        }

        /// <summary>
        /// WinForms removes a disposed control from its parent, so disposing Controls[0] repeatedly
        /// empties the collection; the final Clear runs on an already empty collection.
        /// </summary>
        public void Clear()
        {
            while (this.Controls.Count > 0) this.Controls[0].Dispose();
            this.Controls.Clear();
        }

        public void AddItem(Control control)
        {
            AddItem(control, control.Text);
        }

        public void AddItem(Control control, string title)
        {
            AddItem(control, title, true);
        }

        public void AddItem(Control control, string title, bool configure)
        {
            // New items start at 250 by 250 pixels, span one cell and land in the next free cell.
            InternalAddItem(control, title, configure, new Size(250, 250), 1, 1);
        }

        /// <summary>
        /// Only EntityView gadgets are refreshed; every child is cast to PortalItemView.
        /// </summary>
        public void RefreshItems()
        {
            foreach (PortalItemView item in this.Controls)
                if (item.Control is EntityView) ((EntityView)item.Control).Refrescar();
        }

        /// <summary>
        /// Returns null without adding anything when the user may not read an EntityView's entity.
        /// Items get no explicit cell, so the panel puts each one in its next free cell.
        /// </summary>
        private PortalItemView InternalAddItem(Control control, string title, bool configure, Size initialSize, int columnSpan, int rowSpan)
        {
            EntityView v = control as EntityView;
            if (v != null)
            {
                // Each EntityView gadget's filter panel is hidden and the gadget gets the
                // dashboard's parameters before the read check, which may depend on them.
                v.FilterPanel.Visible = false;
                v.ParseParameters(parameters);
                if (!ZennolinApp.Services.Get<IAuthorizationService>().CanRead(v.Entity)) return null;
            }

            PortalItemView item = new PortalItemView(control);
            item.Size = initialSize;
            item.Margin = new Padding(0);
            this.Controls.Add(item);
            // Once the grid has more than two rows, the panel's height grows by the new item's
            // height.
            if (RowCount > 2) this.Height += item.Height;

            if (control is IUIManager)
            {
                UIManager uim = ((IUIManager)control).UIManager;
                uim.DockWithinContainer = control;
                uim.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2003;

                // The gadget's own toolbar is docked inside the gadget but hidden.
                uim.Visible = false;
            }

            // A title already set on the PortalItemView is kept; the given title only fills an
            // empty one.
            if (string.IsNullOrEmpty(item.Title)) item.Title = title;

            item.DragDrop += new DragEventHandler(item_DragDrop);
            if (columnSpan > 1) SetColumnSpan(item, columnSpan);
            if (rowSpan > 1) SetRowSpan(item, rowSpan);
            // Rows and columns resize to their content, replacing any absolute sizes such as the
            // designer's 20-pixel styles.
            foreach (ColumnStyle cs in ColumnStyles) cs.SizeType = SizeType.AutoSize;
            foreach (RowStyle rs in RowStyles) rs.SizeType = SizeType.AutoSize;
            // SetFromModel passes false here, so restored gadgets are not reconfigured.
            if (configure && control is IConfigurableControl) ((IConfigurableControl)control).ConfigureControl();

            return item;
        }

        /// <summary>
        /// Builds a snapshot of the grid: its size, plus each item's title, spans, minimized state,
        /// size, cell, control instance and type name.
        /// </summary>
        public PortalLayoutModel GetModel()
        {
            PortalLayoutModel model = new PortalLayoutModel();
            model.Columns = ColumnCount;
            model.Rows = RowCount;
            foreach (PortalItemView item in this.Controls)
            {
                PortalLayoutModel.PortalItemLayoutModel itemModel = new PortalLayoutModel.PortalItemLayoutModel();
                itemModel.Title = item.Title;
                itemModel.ColumnSpan = GetColumnSpan(item);
                itemModel.RowSpan = GetRowSpan(item);
                itemModel.IsMinimized = item.IsMinimized;

                // A minimized item whose Tag holds a Size saves that Size instead of its current
                // dimensions, so restoring it keeps its full size.
                if (item.IsMinimized && item.Tag is Size)
                {
                    itemModel.Width = ((Size)item.Tag).Width;
                    itemModel.Height = ((Size)item.Tag).Height;
                }
                else
                {
                    itemModel.Width = item.Width;
                    itemModel.Height = item.Height;
                }

                TableLayoutPanelCellPosition position = GetPositionFromControl(item);
                itemModel.Column = position.Column;                
                itemModel.Row = position.Row;
                
                itemModel.Data = item.Control;
                Type t = item.Control.GetType();
                // Keeps the type's full name and the assembly's simple name: a type A.B.Gauge in
                // "Gadgets, Version=…" becomes "A.B.Gauge, Gadgets".
                itemModel.TypeName = string.Format("{0}, {1}", t.FullName, t.Assembly.FullName.Substring(0, t.Assembly.FullName.IndexOf(',')));

                model.Items.Add(itemModel);
            }

            return model;
        }

        /// <summary>
        /// Always empties the grid first, so a null model leaves the dashboard empty.
        /// </summary>
        public void SetFromModel(PortalLayoutModel model)
        {
            Clear();
            if (model == null) return;
            ColumnCount = model.Columns;
            RowCount = model.Rows;

            // The model is its own comparer: items are added in row then column order so that each
            // lands in the next free cell in that order, since no explicit cell is set.
            model.Items.Sort(model);
            foreach (PortalLayoutModel.PortalItemLayoutModel itemModel in model.Items)
            {
                // Data holding a Control is reused as is; otherwise the type named in TypeName is
                // resolved and built with its parameterless constructor.
                Control c = itemModel.Data as Control;
                if (c == null)
                {
                    Type t = ZennolinApp.Services.Get<ITypeResolver>().Resolve(itemModel.TypeName);
                    c = Activator.CreateInstance(t) as Control;
                }

                if (c != null)
                {
                    PortalItemView item = InternalAddItem(c, itemModel.Title, false, new Size(itemModel.Width, itemModel.Height), itemModel.ColumnSpan, itemModel.RowSpan);
                    // Items dropped by the read check return null and are skipped, so later items
                    // move into the freed cells.
                    if (item != null) item.IsMinimized = itemModel.IsMinimized;
                }
            }
        }

        void item_DragDrop(object sender, DragEventArgs e)
        {
            string[] formats = e.Data.GetFormats();
            // The dragged item is taken from the first data format offered; a drop carrying
            // anything other than a PortalItemView does nothing.
            PortalItemView itemSource = e.Data.GetData(formats[0]) as PortalItemView;
            Control itemDest = sender as Control;

            if (itemSource == null || itemDest == null) return;
            SwapControls(itemSource, itemDest);
        }

        /// <summary>
        /// Exchanges the cells of two items, with layout suspended so the panel lays out once after
        /// both moves.
        /// </summary>
        public void SwapControls(Control source, Control dest)
        {
            if (source == dest) return;

            int srcCol = GetColumn(source);
            TableLayoutPanelCellPosition srcPos = GetPositionFromControl(source);
            TableLayoutPanelCellPosition dstPos = GetPositionFromControl(dest);

            SuspendLayout();
            SetCellPosition(source, dstPos);
            SetCellPosition(dest, srcPos);
            ResumeLayout();
        }

        public void IncreaseColumnSpan(Control control)
        {
            int i = GetColumnSpan(control);
            SetColumnSpan(control, i + 1);
        }

        /// <summary>
        /// Spans never drop below 1; increases have no upper bound here.
        /// </summary>
        public void DecreaseColumnSpan(Control control)
        {
            int i = GetColumnSpan(control);
            if (i > 1) SetColumnSpan(control, i - 1);
        }

        public void IncreaseRowSpan(Control control)
        {
            int i = GetRowSpan(control);
            SetRowSpan(control, i + 1);
        }

        public void DecreaseRowSpan(Control control)
        {
            int i = GetRowSpan(control);
            if (i > 1) SetRowSpan(control, i - 1);
        }
    }

    /// <summary>
    /// Serializable snapshot of a dashboard grid and its items; it also orders items by row then
    /// column.
    /// </summary>
    [Serializable]
    public class PortalLayoutModel : IComparer<PortalLayoutModel.PortalItemLayoutModel>
    {
        /// <summary>
        /// Never returns null: a missing list is created on first read.
        /// </summary>
        public List<PortalItemLayoutModel> Items
        {
            get
            {
                if (items == null) items = new List<PortalItemLayoutModel>();
                return items;
            }
            set { items = value; }
        }

        public int Height
        {
            get { return height; }
            set { height = value; }
        }

        public int Width
        {
            get { return width; }
            set { width = value; }
        }

        public int Columns
        {
            get { return columns; }
            set { columns = value; }
        }

        public int Rows
        {
            get { return rows; }
            set { rows = value; }
        }

        private int rows;
        private int columns;
        private int width;
        private int height;
        private List<PortalItemLayoutModel> items;

        /// <summary>
        /// Sorts by Row, then by Column within a row. For example cells (1,0), (0,1), (0,0) sort to
        /// (0,0), (0,1), (1,0).
        /// </summary>
        public int Compare(PortalItemLayoutModel x, PortalItemLayoutModel y)
        {
            if (x.Row < y.Row) return -1;
            if (x.Row == y.Row)
            {
                if (x.Column == y.Column) return 0;
                if (x.Column > y.Column) return 1;
                return -1;
            }
            return 1;
        }
        /// <summary>
        /// One grid cell's saved state; Data can hold the live control, and TypeName lets the
        /// control be created again by type.
        /// </summary>
        [Serializable]
        public class PortalItemLayoutModel
        {
            public bool IsMinimized
            {
                get { return isMinimized; }
                set { isMinimized = value; }
            }

            public int Row
            {
                get { return row; }
                set { row = value; }
            }

            public int Column
            {
                get { return column; }
                set { column = value; }
            }

            public string Title
            {
                get { return title; }
                set { title = value; }
            }

            public object Data
            {
                get { return data; }
                set { data = value; }
            }

            public int RowSpan
            {
                get { return rowSpan; }
                set { rowSpan = value; }
            }

            public int ColumnSpan
            {
                get { return columnSpan; }
                set { columnSpan = value; }
            }

            public int Height
            {
                get { return height; }
                set { height = value; }
            }

            public int Width
            {
                get { return width; }
                set { width = value; }
            }

            public string TypeName
            {
                get { return typeName; }
                set { typeName = value; }
            }

            string title;
            string typeName;
            int width;
            int height;
            int columnSpan;
            int rowSpan;
            int column;
            int row;
            object data;
            bool isMinimized;
        }
    }
}
