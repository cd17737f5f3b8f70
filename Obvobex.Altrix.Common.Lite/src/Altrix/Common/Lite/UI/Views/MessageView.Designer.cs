namespace Obvobex.Altrix.Common.Lite.UI.Views
{
    partial class MessageView
    {
        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager toolbarManager;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _TraceView_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _TraceView_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _TraceView_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _TraceView_Toolbars_Dock_Area_Bottom;
        private Obvobex.Altrix.Common.Lite.Controls.DataGrid dataGrid1;
        private Obvobex.Altrix.Common.Lite.Controls.CustomBindingSource bsList;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinToolbars.UltraToolbar traceToolbar = new Infragistics.Win.UltraWinToolbars.UltraToolbar("TraceToolbar");
            Infragistics.Win.UltraWinToolbars.ButtonTool clearTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("Clear");
            Infragistics.Win.UltraWinToolbars.ButtonTool showTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("Show");
            Infragistics.Win.UltraWinToolbars.ButtonTool sendTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("Send");
            Infragistics.Win.UltraWinToolbars.ButtonTool purgeTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("Purge");
            Infragistics.Win.UltraWinToolbars.ComboBoxTool statusFilterTool = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("StatusFilter");
            Infragistics.Win.UltraWinToolbars.ButtonTool clearRootTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("Clear");
            Infragistics.Win.UltraWinToolbars.ButtonTool sendRootTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("Send");
            Infragistics.Win.UltraWinToolbars.ButtonTool showRootTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("Show");
            Infragistics.Win.UltraWinToolbars.ButtonTool adjuntoRootTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("Adjunto");
            Infragistics.Win.UltraWinToolbars.ButtonTool purgeRootTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("Purge");
            Infragistics.Win.UltraWinToolbars.ComboBoxTool statusFilterRootTool = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("StatusFilter");
            Infragistics.Win.ValueList statusValueList = new Infragistics.Win.ValueList(0);
            Infragistics.Win.ValueListItem readAlertsItem = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem newAlertsItem = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem clearAlertsItem = new Infragistics.Win.ValueListItem();
            Obvobex.Altrix.Common.Lite.Controls.DataGridBand dataGridBand = new Obvobex.Altrix.Common.Lite.Controls.DataGridBand();
            Obvobex.Altrix.Common.Lite.Controls.DataGridFieldColumn fechaField = new Obvobex.Altrix.Common.Lite.Controls.DataGridFieldColumn();
            Obvobex.Altrix.Common.Lite.Controls.DataGridFieldColumn fechaRecepcionField = new Obvobex.Altrix.Common.Lite.Controls.DataGridFieldColumn();
            Obvobex.Altrix.Common.Lite.Controls.DataGridFieldColumn fechaLecturaField = new Obvobex.Altrix.Common.Lite.Controls.DataGridFieldColumn();
            Obvobex.Altrix.Common.Lite.Controls.DataGridFieldColumn fechaBorradoField = new Obvobex.Altrix.Common.Lite.Controls.DataGridFieldColumn();
            Obvobex.Altrix.Common.Lite.Controls.DataGridFieldColumn imageField = new Obvobex.Altrix.Common.Lite.Controls.DataGridFieldColumn();
            Obvobex.Altrix.Common.Lite.Controls.DataGridFieldColumn verField = new Obvobex.Altrix.Common.Lite.Controls.DataGridFieldColumn();
            Obvobex.Altrix.Common.Lite.Controls.DataGridFieldColumn fromField = new Obvobex.Altrix.Common.Lite.Controls.DataGridFieldColumn();
            Obvobex.Altrix.Common.Lite.Controls.DataGridFieldColumn subjectField = new Obvobex.Altrix.Common.Lite.Controls.DataGridFieldColumn();
            Obvobex.Altrix.Common.Lite.Controls.DataGridFieldColumn bodyField = new Obvobex.Altrix.Common.Lite.Controls.DataGridFieldColumn();
            Obvobex.Altrix.Common.Lite.Controls.DataGridFieldColumn mensajeField = new Obvobex.Altrix.Common.Lite.Controls.DataGridFieldColumn();
            Obvobex.Altrix.Common.Lite.Controls.DataGridFieldColumn idField = new Obvobex.Altrix.Common.Lite.Controls.DataGridFieldColumn();
            Infragistics.Win.Appearance layoutAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand gridBand = new Infragistics.Win.UltraWinGrid.UltraGridBand("MensajeAdapter", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn mensajeColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Mensaje");
            Infragistics.Win.UltraWinGrid.UltraGridColumn idColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn commandNameColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CommandName");
            Infragistics.Win.Appearance commandNameButtonAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn verColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Ver");
            Infragistics.Win.Appearance verButtonAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn fechaColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Fecha");
            Infragistics.Win.UltraWinGrid.UltraGridColumn bodyColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Body");
            Infragistics.Win.UltraWinGrid.UltraGridColumn subjectColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Subject");
            Infragistics.Win.UltraWinGrid.UltraGridColumn fromColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("From");
            Infragistics.Win.UltraWinGrid.UltraGridColumn fechaRecepcionColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FechaRecepcion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn fechaLecturaColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FechaLectura");
            Infragistics.Win.UltraWinGrid.UltraGridColumn fechaBorradoColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FechaBorrado");
            Infragistics.Win.UltraWinGrid.UltraGridColumn imageColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Image");
            Infragistics.Win.Appearance imageCellAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance groupByBoxAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance bandLabelAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance promptAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance activeCellAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance activeRowAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance cardAreaAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance cellAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance filterRowAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance fixedCellAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance groupByRowAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance groupBySummaryValueAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance headerAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance rowAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance rowSelectorAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance selectedRowAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance templateAddRowAppearance = new Infragistics.Win.Appearance();
            this.desktopAlert = new Infragistics.Win.Misc.UltraDesktopAlert(this.components);
            this.toolbarManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._TraceView_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._TraceView_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._TraceView_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._TraceView_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.dataGrid1 = new Obvobex.Altrix.Common.Lite.Controls.DataGrid();
            this.bsList = new Obvobex.Altrix.Common.Lite.Controls.CustomBindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.desktopAlert)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toolbarManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsList)).BeginInit();
            this.SuspendLayout();
            // 
            // desktopAlert
            // 
            this.desktopAlert.AnimationScrollDirectionAutoClose = Infragistics.Win.Misc.AnimationScrollDirection.RightToLeft;
            this.desktopAlert.AnimationScrollDirectionShow = Infragistics.Win.Misc.AnimationScrollDirection.TopToBottom;
            this.desktopAlert.AnimationSpeed = Infragistics.Win.Misc.AnimationSpeed.Medium;
            this.desktopAlert.AnimationStyleAutoClose = Infragistics.Win.Misc.AnimationStyle.FadeAndScroll;
            this.desktopAlert.AnimationStyleShow = Infragistics.Win.Misc.AnimationStyle.FadeAndScroll;
            this.desktopAlert.AutoClose = Infragistics.Win.DefaultableBoolean.True;
            this.desktopAlert.AutoCloseDelay = 7000;
            this.desktopAlert.CloseButtonVisible = Infragistics.Win.DefaultableBoolean.True;
            this.desktopAlert.MultipleWindowDisplayStyle = Infragistics.Win.Misc.MultipleWindowDisplayStyle.Tiled;
            this.desktopAlert.Opacity = 0.9F;
            this.desktopAlert.TreatCaptionAsLink = Infragistics.Win.DefaultableBoolean.False;
            this.desktopAlert.TreatFooterTextAsLink = Infragistics.Win.DefaultableBoolean.True;
            this.desktopAlert.TreatTextAsLink = Infragistics.Win.DefaultableBoolean.False;
            // 
            // toolbarManager
            // 
            this.toolbarManager.DesignerFlags = 1;
            this.toolbarManager.DockWithinContainer = this;
            this.toolbarManager.LockToolbars = true;
            this.toolbarManager.MdiMergeable = false;
            this.toolbarManager.ShowFullMenusDelay = 500;
            this.toolbarManager.ShowQuickCustomizeButton = false;
            this.toolbarManager.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2003;
            traceToolbar.DockedColumn = 0;
            traceToolbar.DockedRow = 0;
            sendTool.InstanceProps.IsFirstInGroup = true;
            traceToolbar.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            clearTool,
            showTool,
            sendTool,
            purgeTool,
            statusFilterTool});
            traceToolbar.Settings.AllowFloating = Infragistics.Win.DefaultableBoolean.True;
            traceToolbar.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
            traceToolbar.ShowInToolbarList = false;
            traceToolbar.Text = "MessageToolbar";
            this.toolbarManager.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            traceToolbar});
            clearRootTool.SharedProps.Caption = "Clear";
            sendRootTool.SharedProps.Caption = "Enviar Mensaje";
            showRootTool.SharedProps.Caption = "Ver";
            adjuntoRootTool.SharedProps.Caption = "Adjunto";
            purgeRootTool.SharedProps.Caption = "Purge";
            readAlertsItem.DataValue = "ReadAlerts";
            readAlertsItem.DisplayText = "ReadAlerts";
            newAlertsItem.DataValue = "NewAlerts";
            newAlertsItem.DisplayText = "NewAlerts";
            clearAlertsItem.DataValue = "ClearAlerts";
            clearAlertsItem.DisplayText = "ClearAlerts";
            statusValueList.ValueListItems.AddRange(new Infragistics.Win.ValueListItem[] {
            readAlertsItem,
            newAlertsItem,
            clearAlertsItem});
            statusFilterRootTool.ValueList = statusValueList;
            this.toolbarManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            clearRootTool,
            sendRootTool,
            showRootTool,
            adjuntoRootTool,
            purgeRootTool,
            statusFilterRootTool});
            this.toolbarManager.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.toolbarManager_ToolClick);
            this.toolbarManager.ToolValueChanged += new Infragistics.Win.UltraWinToolbars.ToolEventHandler(this.toolbarManager_ToolValueChanged);
            // 
            // _TraceView_Toolbars_Dock_Area_Left
            // 
            this._TraceView_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._TraceView_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._TraceView_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._TraceView_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._TraceView_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 28);
            this._TraceView_Toolbars_Dock_Area_Left.Name = "_TraceView_Toolbars_Dock_Area_Left";
            this._TraceView_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 263);
            this._TraceView_Toolbars_Dock_Area_Left.ToolbarsManager = this.toolbarManager;
            // 
            // _TraceView_Toolbars_Dock_Area_Right
            // 
            this._TraceView_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._TraceView_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._TraceView_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._TraceView_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._TraceView_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(579, 28);
            this._TraceView_Toolbars_Dock_Area_Right.Name = "_TraceView_Toolbars_Dock_Area_Right";
            this._TraceView_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 263);
            this._TraceView_Toolbars_Dock_Area_Right.ToolbarsManager = this.toolbarManager;
            // 
            // _TraceView_Toolbars_Dock_Area_Top
            // 
            this._TraceView_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._TraceView_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._TraceView_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._TraceView_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._TraceView_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._TraceView_Toolbars_Dock_Area_Top.Name = "_TraceView_Toolbars_Dock_Area_Top";
            this._TraceView_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(579, 28);
            this._TraceView_Toolbars_Dock_Area_Top.ToolbarsManager = this.toolbarManager;
            // 
            // _TraceView_Toolbars_Dock_Area_Bottom
            // 
            this._TraceView_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._TraceView_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._TraceView_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._TraceView_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._TraceView_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 291);
            this._TraceView_Toolbars_Dock_Area_Bottom.Name = "_TraceView_Toolbars_Dock_Area_Bottom";
            this._TraceView_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(579, 0);
            this._TraceView_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.toolbarManager;
            // 
            // dataGrid1
            // 
            this.dataGrid1.AllowFilterRow = Infragistics.Win.DefaultableBoolean.False;
            fechaField.FieldName = "Fecha";
            fechaField.Hidden = true;
            fechaRecepcionField.FieldName = "FechaRecepcion";
            fechaRecepcionField.Hidden = true;
            fechaLecturaField.FieldName = "FechaLectura";
            fechaLecturaField.Hidden = true;
            fechaBorradoField.FieldName = "FechaBorrado";
            fechaBorradoField.Hidden = true;
            imageField.Caption = "Tipo";
            imageField.FieldName = "Image";
            verField.FieldName = "Ver";
            fromField.FieldName = "From";
            subjectField.FieldName = "Subject";
            bodyField.FieldName = "Body";
            mensajeField.ExcludeFromColumnChooser = true;
            mensajeField.FieldName = "Mensaje";
            mensajeField.Hidden = true;
            idField.ExcludeFromColumnChooser = true;
            idField.FieldName = "Id";
            idField.Hidden = true;
            dataGridBand.FieldColumns = new Obvobex.Altrix.Common.Lite.Controls.DataGridFieldColumn[] {
            fechaField,
            fechaRecepcionField,
            fechaLecturaField,
            fechaBorradoField,
            imageField,
            verField,
            fromField,
            subjectField,
            bodyField,
            mensajeField,
            idField};
            dataGridBand.FilterRow = Infragistics.Win.DefaultableBoolean.False;
            this.dataGrid1.Bands = new Obvobex.Altrix.Common.Lite.Controls.DataGridBand[] {
            dataGridBand};
            this.dataGrid1.DataSource = this.bsList;
            layoutAppearance.BackColor = System.Drawing.SystemColors.Window;
            layoutAppearance.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.dataGrid1.DisplayLayout.Appearance = layoutAppearance;
            this.dataGrid1.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            mensajeColumn.Header.VisiblePosition = 0;
            idColumn.Header.VisiblePosition = 1;
            idColumn.Hidden = true;
            commandNameColumn.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            commandNameButtonAppearance.ImageHAlign = Infragistics.Win.HAlign.Center;
            commandNameColumn.CellButtonAppearance = commandNameButtonAppearance;
            commandNameColumn.Format = " ";
            commandNameColumn.Header.Caption = "Ver";
            commandNameColumn.Header.VisiblePosition = 3;
            commandNameColumn.Hidden = true;
            commandNameColumn.Width = 30;
            verColumn.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            verButtonAppearance.ImageHAlign = Infragistics.Win.HAlign.Center;
            verColumn.CellButtonAppearance = verButtonAppearance;
            verColumn.Header.VisiblePosition = 4;
            verColumn.Width = 30;
            fechaColumn.Header.VisiblePosition = 8;
            fechaColumn.Hidden = true;
            bodyColumn.Header.VisiblePosition = 7;
            bodyColumn.Width = 82;
            subjectColumn.Header.VisiblePosition = 6;
            subjectColumn.Width = 208;
            fromColumn.Header.VisiblePosition = 5;
            fechaRecepcionColumn.Header.VisiblePosition = 9;
            fechaLecturaColumn.Header.VisiblePosition = 10;
            fechaBorradoColumn.Header.VisiblePosition = 11;
            imageCellAppearance.ImageHAlign = Infragistics.Win.HAlign.Center;
            imageColumn.CellAppearance = imageCellAppearance;
            imageColumn.Header.Caption = "Tipo";
            imageColumn.Header.VisiblePosition = 2;
            gridBand.Columns.AddRange(new object[] {
            mensajeColumn,
            idColumn,
            commandNameColumn,
            verColumn,
            fechaColumn,
            bodyColumn,
            subjectColumn,
            fromColumn,
            fechaRecepcionColumn,
            fechaLecturaColumn,
            fechaBorradoColumn,
            imageColumn});
            this.dataGrid1.DisplayLayout.BandsSerializer.Add(gridBand);
            this.dataGrid1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.dataGrid1.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.dataGrid1.DisplayLayout.EmptyRowSettings.ShowEmptyRows = true;
            this.dataGrid1.DisplayLayout.EmptyRowSettings.Style = Infragistics.Win.UltraWinGrid.EmptyRowStyle.ExtendFirstCell;
            groupByBoxAppearance.BackColor = System.Drawing.Color.White;
            groupByBoxAppearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(219)))), ((int)(((byte)(249)))));
            groupByBoxAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            groupByBoxAppearance.BorderColor = System.Drawing.SystemColors.Window;
            this.dataGrid1.DisplayLayout.GroupByBox.Appearance = groupByBoxAppearance;
            bandLabelAppearance.ForeColor = System.Drawing.SystemColors.GrayText;
            this.dataGrid1.DisplayLayout.GroupByBox.BandLabelAppearance = bandLabelAppearance;
            this.dataGrid1.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            promptAppearance.BackColor = System.Drawing.Color.Transparent;
            promptAppearance.ForeColor = System.Drawing.Color.DarkBlue;
            this.dataGrid1.DisplayLayout.GroupByBox.PromptAppearance = promptAppearance;
            this.dataGrid1.DisplayLayout.MaxColScrollRegions = 1;
            this.dataGrid1.DisplayLayout.MaxRowScrollRegions = 1;
            activeCellAppearance.BackColor = System.Drawing.SystemColors.Window;
            activeCellAppearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(214)))));
            this.dataGrid1.DisplayLayout.Override.ActiveCellAppearance = activeCellAppearance;
            activeRowAppearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(148)))));
            activeRowAppearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(149)))), ((int)(((byte)(21)))));
            activeRowAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            activeRowAppearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGrid1.DisplayLayout.Override.ActiveRowAppearance = activeRowAppearance;
            this.dataGrid1.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.dataGrid1.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.dataGrid1.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.dataGrid1.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.dataGrid1.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.dataGrid1.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.dataGrid1.DisplayLayout.Override.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaButton;
            cardAreaAppearance.BackColor = System.Drawing.SystemColors.Window;
            this.dataGrid1.DisplayLayout.Override.CardAreaAppearance = cardAreaAppearance;
            cellAppearance.BorderColor = System.Drawing.Color.Silver;
            cellAppearance.TextTrimming = Infragistics.Win.TextTrimming.Word;
            this.dataGrid1.DisplayLayout.Override.CellAppearance = cellAppearance;
            this.dataGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.dataGrid1.DisplayLayout.Override.CellPadding = 0;
            this.dataGrid1.DisplayLayout.Override.FilterOperatorDefaultValue = Infragistics.Win.UltraWinGrid.FilterOperatorDefaultValue.Contains;
            filterRowAppearance.BackColor = System.Drawing.Color.LightYellow;
            this.dataGrid1.DisplayLayout.Override.FilterRowAppearance = filterRowAppearance;
            this.dataGrid1.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
            fixedCellAppearance.BackColor = System.Drawing.SystemColors.Info;
            this.dataGrid1.DisplayLayout.Override.FixedCellAppearance = fixedCellAppearance;
            this.dataGrid1.DisplayLayout.Override.FixedCellSeparatorColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(112)))), ((int)(((byte)(195)))));
            this.dataGrid1.DisplayLayout.Override.GroupByColumnsHidden = Infragistics.Win.DefaultableBoolean.False;
            groupByRowAppearance.BackColor = System.Drawing.SystemColors.Control;
            groupByRowAppearance.BackColor2 = System.Drawing.SystemColors.ControlDark;
            groupByRowAppearance.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            groupByRowAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            groupByRowAppearance.BorderColor = System.Drawing.SystemColors.Window;
            this.dataGrid1.DisplayLayout.Override.GroupByRowAppearance = groupByRowAppearance;
            this.dataGrid1.DisplayLayout.Override.GroupByRowDescriptionMask = "[value] ([count] [count,items,item,items])";
            this.dataGrid1.DisplayLayout.Override.GroupBySummaryDisplayStyle = Infragistics.Win.UltraWinGrid.GroupBySummaryDisplayStyle.SummaryCells;
            groupBySummaryValueAppearance.TextHAlignAsString = "Right";
            this.dataGrid1.DisplayLayout.Override.GroupBySummaryValueAppearance = groupBySummaryValueAppearance;
            headerAppearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(214)))));
            headerAppearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            headerAppearance.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            headerAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            headerAppearance.FontData.BoldAsString = "False";
            headerAppearance.ForeColor = System.Drawing.Color.White;
            headerAppearance.TextHAlignAsString = "Center";
            headerAppearance.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.dataGrid1.DisplayLayout.Override.HeaderAppearance = headerAppearance;
            this.dataGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            rowAppearance.BackColor = System.Drawing.SystemColors.Window;
            rowAppearance.BorderColor = System.Drawing.Color.Silver;
            this.dataGrid1.DisplayLayout.Override.RowAppearance = rowAppearance;
            rowSelectorAppearance.BackColor = System.Drawing.SystemColors.Control;
            this.dataGrid1.DisplayLayout.Override.RowSelectorAppearance = rowSelectorAppearance;
            this.dataGrid1.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.ColumnChooserButton;
            selectedRowAppearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(148)))));
            selectedRowAppearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(149)))), ((int)(((byte)(21)))));
            selectedRowAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.dataGrid1.DisplayLayout.Override.SelectedRowAppearance = selectedRowAppearance;
            templateAddRowAppearance.BackColor = System.Drawing.SystemColors.ControlLight;
            this.dataGrid1.DisplayLayout.Override.TemplateAddRowAppearance = templateAddRowAppearance;
            this.dataGrid1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.dataGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.dataGrid1.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.dataGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGrid1.GroupBox = Infragistics.Win.DefaultableBoolean.False;
            this.dataGrid1.Location = new System.Drawing.Point(0, 28);
            this.dataGrid1.Name = "dataGrid1";
            this.dataGrid1.ReadOnly = true;
            this.dataGrid1.Size = new System.Drawing.Size(579, 263);
            this.dataGrid1.TabIndex = 9;
            this.dataGrid1.Text = "dataGrid1";
            this.dataGrid1.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnUpdate;
            this.dataGrid1.UseFixedHeaders = Infragistics.Win.DefaultableBoolean.False;
            this.dataGrid1.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.dataGrid1_ClickCellButton);
            this.dataGrid1.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.dataGrid1_InitializeRow);
            this.dataGrid1.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.dataGrid1_DoubleClickRow);
            // 
            // bsList
            // 
            this.bsList.DataSource = typeof(MensajeAdapter);
            this.bsList.IsPropertySet = false;
            this.bsList.LocalizedTexts = null;
            this.bsList.Table = null;
            // 
            // MessageView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dataGrid1);
            this.Controls.Add(this._TraceView_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._TraceView_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._TraceView_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._TraceView_Toolbars_Dock_Area_Bottom);
            this.Name = "MessageView";
            this.Size = new System.Drawing.Size(579, 291);
            ((System.ComponentModel.ISupportInitialize)(this.desktopAlert)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toolbarManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsList)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
