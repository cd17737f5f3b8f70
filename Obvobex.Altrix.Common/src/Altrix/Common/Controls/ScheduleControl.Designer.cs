namespace Obvobex.Altrix.Common.Controls
{
    partial class ScheduleControl
    {
        private System.ComponentModel.IContainer components;
        internal Infragistics.Win.UltraWinSchedule.UltraCalendarInfo calendarInfo;
        internal Infragistics.Win.UltraWinSchedule.UltraCalendarLook calendarLook;
        private Splitter splitter1;
        private System.Windows.Forms.Panel panel1;
        internal Infragistics.Win.UltraWinSchedule.UltraWeekView weekView;
        internal Infragistics.Win.UltraWinSchedule.UltraMonthViewSingle monthView;
        internal Infragistics.Win.UltraWinSchedule.UltraDayView dayView;
        private System.Windows.Forms.Panel panel2;
        internal Splitter splitterMonthViewMulti;
        internal Infragistics.Win.UltraWinSchedule.UltraMonthViewMulti ultraMonthViewMulti1;
        private System.Windows.Forms.Panel panel3;
        private LabelEx label1;
        private LinkLabel lblAddElements;
        private CheckBoxField chAgrupar;
        private LinkLabel linkLabel1;
        private System.Windows.Forms.SplitContainer splitContainer;
        private Infragistics.Win.UltraWinTree.UltraTree treCalendarList;
        private LabelEx lblCalendars;
        private Infragistics.Win.UltraWinTree.UltraTree treEmpleados;
        private LabelEx lblEmpleados;
        private Infragistics.Win.UltraWinSchedule.UltraSchedulePrintDocument ultraSchedulePrintDocument1;
        private Infragistics.Win.Printing.UltraPrintPreviewDialog ultraPrintPreviewDialog1;
        private Infragistics.Win.UltraWinTree.UltraTree treeProveedores;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private LabelEx label2;
        private LinkLabel linkProviders;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.AppointmentChanged = null;
                this.AppointmentDeleted = null;
                this.DateWorkingRangeChanged = null;
                this.ShowAppointmentContextMenu = null;
                this.AddEmployees = null;
                this.AddProviders = null;
                this.OwnerCheckedChanged = null;
                this.EmployeeCheckedChanged = null;
                this.ProviderCheckedChanged = null;
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
            if (disposing)
            {
                InfragisticsEventCleaner.RemoveOrphanedColorSchemeChangedHandlers();
            }
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinTree.Override calendarListOverride = new Infragistics.Win.UltraWinTree.Override();
            Infragistics.Win.Appearance calendarsAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTree.Override empleadosOverride = new Infragistics.Win.UltraWinTree.Override();
            Infragistics.Win.Appearance empleadosAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTree.Override proveedoresOverride = new Infragistics.Win.UltraWinTree.Override();
            Infragistics.Win.Appearance proveedoresAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance label1Appearance = new Infragistics.Win.Appearance();
            this.calendarInfo = new Infragistics.Win.UltraWinSchedule.UltraCalendarInfo(this.components);
            this.calendarLook = new Infragistics.Win.UltraWinSchedule.UltraCalendarLook(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.weekView = new Infragistics.Win.UltraWinSchedule.UltraWeekView();
            this.monthView = new Infragistics.Win.UltraWinSchedule.UltraMonthViewSingle();
            this.dayView = new Infragistics.Win.UltraWinSchedule.UltraDayView();
            this.panel2 = new System.Windows.Forms.Panel();
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.treCalendarList = new Infragistics.Win.UltraWinTree.UltraTree();
            this.lblCalendars = new LabelEx();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.treEmpleados = new Infragistics.Win.UltraWinTree.UltraTree();
            this.lblEmpleados = new LabelEx();
            this.treeProveedores = new Infragistics.Win.UltraWinTree.UltraTree();
            this.label2 = new LabelEx();
            this.label1 = new LabelEx();
            this.splitterMonthViewMulti = new Splitter();
            this.ultraMonthViewMulti1 = new Infragistics.Win.UltraWinSchedule.UltraMonthViewMulti();
            this.panel3 = new System.Windows.Forms.Panel();
            this.linkProviders = new LinkLabel();
            this.linkLabel1 = new LinkLabel();
            this.chAgrupar = new CheckBoxField();
            this.lblAddElements = new LinkLabel();
            this.ultraSchedulePrintDocument1 = new Infragistics.Win.UltraWinSchedule.UltraSchedulePrintDocument(this.components);
            this.ultraPrintPreviewDialog1 = new Infragistics.Win.Printing.UltraPrintPreviewDialog(this.components);
            this.splitter1 = new Splitter();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.weekView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.monthView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dayView)).BeginInit();
            this.panel2.SuspendLayout();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treCalendarList)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treEmpleados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeProveedores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraMonthViewMulti1)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chAgrupar)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.weekView);
            this.panel1.Controls.Add(this.monthView);
            this.panel1.Controls.Add(this.dayView);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(185, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(436, 530);
            this.panel1.TabIndex = 13;
            // 
            // weekView
            // 
            this.weekView.CalendarInfo = this.calendarInfo;
            this.weekView.CalendarLook = this.calendarLook;
            this.weekView.Location = new System.Drawing.Point(24, 229);
            this.weekView.Margin = new System.Windows.Forms.Padding(2);
            this.weekView.Name = "weekView";
            this.weekView.Size = new System.Drawing.Size(194, 160);
            this.weekView.TabIndex = 15;
            this.weekView.Visible = false;
            this.weekView.BeforeAppointmentEdit += new Infragistics.Win.UltraWinSchedule.BeforeAppointmentEditEventHandler(this.OnBeforeAppointmentEdit);
            this.weekView.BeforeActivitiesDeleted += new Infragistics.Win.UltraWinSchedule.BeforeActivitiesDeletedEventHandler(this.OnAppointmentDeleted);
            this.weekView.ActivitiesDragComplete += new Infragistics.Win.UltraWinSchedule.ActivitiesDragCompleteEventHandler(this.OnAppointmentMoved);
            this.weekView.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dayView_MouseClick);
            // 
            // monthView
            // 
            this.monthView.CalendarInfo = this.calendarInfo;
            this.monthView.CalendarLook = this.calendarLook;
            this.monthView.Location = new System.Drawing.Point(41, 25);
            this.monthView.Margin = new System.Windows.Forms.Padding(2);
            this.monthView.Name = "monthView";
            this.monthView.Size = new System.Drawing.Size(177, 152);
            this.monthView.TabIndex = 14;
            this.monthView.Visible = false;
            this.monthView.BeforeAppointmentEdit += new Infragistics.Win.UltraWinSchedule.BeforeAppointmentEditEventHandler(this.OnBeforeAppointmentEdit);
            this.monthView.BeforeActivitiesDeleted += new Infragistics.Win.UltraWinSchedule.BeforeActivitiesDeletedEventHandler(this.OnAppointmentDeleted);
            this.monthView.ActivitiesDragComplete += new Infragistics.Win.UltraWinSchedule.ActivitiesDragCompleteEventHandler(this.OnAppointmentMoved);
            this.monthView.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dayView_MouseClick);
            // 
            // dayView
            // 
            this.dayView.CalendarInfo = this.calendarInfo;
            this.dayView.CalendarLook = this.calendarLook;
            this.dayView.Location = new System.Drawing.Point(232, 25);
            this.dayView.Margin = new System.Windows.Forms.Padding(2);
            this.dayView.Name = "dayView";
            this.dayView.Size = new System.Drawing.Size(194, 159);
            this.dayView.TabIndex = 13;
            this.dayView.Text = "ultraDayView1";
            this.dayView.Visible = false;
            this.dayView.BeforeAppointmentEdited += new Infragistics.Win.UltraWinSchedule.BeforeAppointmentEditedEventHandler(this.dayView_BeforeAppointmentEdited);
            this.dayView.AfterAppointmentResized += new Infragistics.Win.UltraWinSchedule.AfterAppointmentResizedEventHandler(this.dayView_AfterAppointmentResized);
            this.dayView.AppointmentsDragComplete += new Infragistics.Win.UltraWinSchedule.AppointmentsDragCompleteEventHandler(this.dayView_AppointmentsDragComplete);
            this.dayView.BeforeActivitiesDeleted += new Infragistics.Win.UltraWinSchedule.BeforeActivitiesDeletedEventHandler(this.OnAppointmentDeleted);
            this.dayView.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dayView_MouseClick);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.splitContainer);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.splitterMonthViewMulti);
            this.panel2.Controls.Add(this.ultraMonthViewMulti1);
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(180, 530);
            this.panel2.TabIndex = 14;
            // 
            // splitContainer
            // 
            this.splitContainer.BackColor = System.Drawing.Color.FromArgb(169, 199, 240);
            this.splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer.Location = new System.Drawing.Point(0, 148);
            this.splitContainer.Name = "splitContainer";
            this.splitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer.Panel1.Controls.Add(this.treCalendarList);
            this.splitContainer.Panel1.Controls.Add(this.lblCalendars);
            this.splitContainer.Panel2.Controls.Add(this.splitContainer1);
            this.splitContainer.Size = new System.Drawing.Size(180, 261);
            this.splitContainer.SplitterDistance = 75;
            this.splitContainer.TabIndex = 17;
            // 
            // treCalendarList
            // 
            this.treCalendarList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treCalendarList.FullRowSelect = true;
            this.treCalendarList.Location = new System.Drawing.Point(0, 16);
            this.treCalendarList.Name = "treCalendarList";
            calendarListOverride.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.CheckBox;
            calendarListOverride.SelectionType = Infragistics.Win.UltraWinTree.SelectType.Single;
            this.treCalendarList.Override = calendarListOverride;
            this.treCalendarList.ShowLines = false;
            this.treCalendarList.ShowRootLines = false;
            this.treCalendarList.Size = new System.Drawing.Size(180, 59);
            this.treCalendarList.TabIndex = 13;
            this.treCalendarList.AfterCheck += new Infragistics.Win.UltraWinTree.AfterNodeChangedEventHandler(this.treCalendarList_AfterCheck);
            this.treCalendarList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.treCalendarList_KeyDown);
            // 
            // lblCalendars
            // 
            calendarsAppearance.BackColor = System.Drawing.Color.FromArgb(196, 218, 250);
            calendarsAppearance.BackColor2 = System.Drawing.Color.FromArgb(160, 191, 245);
            calendarsAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            calendarsAppearance.BorderColor = System.Drawing.Color.FromArgb(160, 191, 245);
            calendarsAppearance.TextHAlignAsString = "Left";
            calendarsAppearance.TextVAlignAsString = "Middle";
            this.lblCalendars.Appearance = calendarsAppearance;
            this.lblCalendars.BackColorInternal = System.Drawing.Color.Transparent;
            this.lblCalendars.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lblCalendars.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblCalendars.Key = "Calendarios";
            this.lblCalendars.Location = new System.Drawing.Point(0, 0);
            this.lblCalendars.Name = "lblCalendars";
            this.lblCalendars.Size = new System.Drawing.Size(180, 16);
            this.lblCalendars.TabIndex = 12;
            this.lblCalendars.ViewStyle = Infragistics.Win.UltraWinSchedule.ViewStyle.Office2007;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.treEmpleados);
            this.splitContainer1.Panel1.Controls.Add(this.lblEmpleados);
            this.splitContainer1.Panel2.Controls.Add(this.treeProveedores);
            this.splitContainer1.Panel2.Controls.Add(this.label2);
            this.splitContainer1.Size = new System.Drawing.Size(180, 182);
            this.splitContainer1.SplitterDistance = 91;
            this.splitContainer1.TabIndex = 20;
            // 
            // treEmpleados
            // 
            this.treEmpleados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treEmpleados.FullRowSelect = true;
            this.treEmpleados.Location = new System.Drawing.Point(0, 16);
            this.treEmpleados.Name = "treEmpleados";
            empleadosOverride.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.CheckBox;
            empleadosOverride.SelectionType = Infragistics.Win.UltraWinTree.SelectType.Single;
            empleadosOverride.Sort = Infragistics.Win.UltraWinTree.SortType.Ascending;
            this.treEmpleados.Override = empleadosOverride;
            this.treEmpleados.ShowLines = false;
            this.treEmpleados.ShowRootLines = false;
            this.treEmpleados.Size = new System.Drawing.Size(180, 75);
            this.treEmpleados.TabIndex = 17;
            this.treEmpleados.AfterCheck += new Infragistics.Win.UltraWinTree.AfterNodeChangedEventHandler(this.treEmpleados_AfterCheck);
            // 
            // lblEmpleados
            // 
            empleadosAppearance.BackColor = System.Drawing.Color.FromArgb(196, 218, 250);
            empleadosAppearance.BackColor2 = System.Drawing.Color.FromArgb(160, 191, 245);
            empleadosAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            empleadosAppearance.BorderColor = System.Drawing.Color.FromArgb(160, 191, 245);
            empleadosAppearance.TextHAlignAsString = "Left";
            empleadosAppearance.TextVAlignAsString = "Middle";
            this.lblEmpleados.Appearance = empleadosAppearance;
            this.lblEmpleados.BackColorInternal = System.Drawing.Color.Transparent;
            this.lblEmpleados.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lblEmpleados.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblEmpleados.Key = "Empleados";
            this.lblEmpleados.Location = new System.Drawing.Point(0, 0);
            this.lblEmpleados.Name = "lblEmpleados";
            this.lblEmpleados.Size = new System.Drawing.Size(180, 16);
            this.lblEmpleados.TabIndex = 16;
            this.lblEmpleados.ViewStyle = Infragistics.Win.UltraWinSchedule.ViewStyle.Office2007;
            // 
            // treeProveedores
            // 
            this.treeProveedores.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeProveedores.FullRowSelect = true;
            this.treeProveedores.Location = new System.Drawing.Point(0, 16);
            this.treeProveedores.Name = "treeProveedores";
            proveedoresOverride.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.CheckBox;
            proveedoresOverride.SelectionType = Infragistics.Win.UltraWinTree.SelectType.Single;
            this.treeProveedores.Override = proveedoresOverride;
            this.treeProveedores.ShowLines = false;
            this.treeProveedores.ShowRootLines = false;
            this.treeProveedores.Size = new System.Drawing.Size(180, 71);
            this.treeProveedores.TabIndex = 19;
            this.treeProveedores.AfterCheck += new Infragistics.Win.UltraWinTree.AfterNodeChangedEventHandler(this.treeProveedores_AfterCheck);
            // 
            // label2
            // 
            proveedoresAppearance.BackColor = System.Drawing.Color.FromArgb(196, 218, 250);
            proveedoresAppearance.BackColor2 = System.Drawing.Color.FromArgb(160, 191, 245);
            proveedoresAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            proveedoresAppearance.BorderColor = System.Drawing.Color.FromArgb(160, 191, 245);
            proveedoresAppearance.TextHAlignAsString = "Left";
            proveedoresAppearance.TextVAlignAsString = "Middle";
            this.label2.Appearance = proveedoresAppearance;
            this.label2.BackColorInternal = System.Drawing.Color.Transparent;
            this.label2.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.label2.Dock = System.Windows.Forms.DockStyle.Top;
            this.label2.Key = "Proveedores";
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(180, 16);
            this.label2.TabIndex = 20;
            this.label2.ViewStyle = Infragistics.Win.UltraWinSchedule.ViewStyle.Office2007;
            // 
            // label1
            // 
            label1Appearance.BackColor = System.Drawing.Color.FromArgb(196, 218, 250);
            label1Appearance.BackColor2 = System.Drawing.Color.FromArgb(160, 191, 245);
            label1Appearance.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            label1Appearance.BorderColor = System.Drawing.Color.FromArgb(160, 191, 245);
            label1Appearance.TextHAlignAsString = "Left";
            label1Appearance.TextVAlignAsString = "Middle";
            this.label1.Appearance = label1Appearance;
            this.label1.BackColorInternal = System.Drawing.Color.Transparent;
            this.label1.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.label1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label1.Location = new System.Drawing.Point(0, 409);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(180, 6);
            this.label1.TabIndex = 12;
            this.label1.ViewStyle = Infragistics.Win.UltraWinSchedule.ViewStyle.Office2007;
            // 
            // splitterMonthViewMulti
            // 
            this.splitterMonthViewMulti.BackColor = System.Drawing.Color.FromArgb(169, 199, 240);
            this.splitterMonthViewMulti.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitterMonthViewMulti.DrawGrip = false;
            this.splitterMonthViewMulti.Location = new System.Drawing.Point(0, 142);
            this.splitterMonthViewMulti.Margin = new System.Windows.Forms.Padding(2);
            this.splitterMonthViewMulti.MinSize = 0;
            this.splitterMonthViewMulti.Name = "splitterMonthViewMulti";
            this.splitterMonthViewMulti.Size = new System.Drawing.Size(180, 6);
            this.splitterMonthViewMulti.TabIndex = 10;
            this.splitterMonthViewMulti.TabStop = false;
            this.splitterMonthViewMulti.ViewStyle = Splitter.SplitterViewStyle.Office2007;
            // 
            // ultraMonthViewMulti1
            // 
            this.ultraMonthViewMulti1.BackColor = System.Drawing.SystemColors.Window;
            this.ultraMonthViewMulti1.CalendarInfo = this.calendarInfo;
            this.ultraMonthViewMulti1.CalendarLook = this.calendarLook;
            this.ultraMonthViewMulti1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraMonthViewMulti1.Location = new System.Drawing.Point(0, 0);
            this.ultraMonthViewMulti1.Margin = new System.Windows.Forms.Padding(2);
            this.ultraMonthViewMulti1.Name = "ultraMonthViewMulti1";
            this.ultraMonthViewMulti1.ResizeMode = Infragistics.Win.UltraWinSchedule.ResizeMode.AdjustMonthDimensions;
            this.ultraMonthViewMulti1.Size = new System.Drawing.Size(180, 142);
            this.ultraMonthViewMulti1.TabIndex = 9;
            this.ultraMonthViewMulti1.AfterMonthScroll += new System.EventHandler(this.ultraMonthViewMulti1_AfterMonthScroll);
            this.ultraMonthViewMulti1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ultraMonthViewMulti1_MouseClick);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.White;
            this.panel3.Controls.Add(this.linkProviders);
            this.panel3.Controls.Add(this.linkLabel1);
            this.panel3.Controls.Add(this.chAgrupar);
            this.panel3.Controls.Add(this.lblAddElements);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 415);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(180, 115);
            this.panel3.TabIndex = 13;
            // 
            // linkProviders
            // 
            this.linkProviders.AutoSize = true;
            this.linkProviders.Key = "Añadir Proveedores";
            this.linkProviders.Location = new System.Drawing.Point(21, 69);
            this.linkProviders.Name = "linkProviders";
            this.linkProviders.Size = new System.Drawing.Size(100, 13);
            this.linkProviders.TabIndex = 2;
            this.linkProviders.TabStop = true;
            this.linkProviders.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked);
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Key = "Añadir Empleados";
            this.linkLabel1.Location = new System.Drawing.Point(21, 42);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(92, 13);
            this.linkLabel1.TabIndex = 2;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // chAgrupar
            // 
            this.chAgrupar.BackColor = System.Drawing.Color.Transparent;
            this.chAgrupar.BackColorInternal = System.Drawing.Color.Transparent;
            this.chAgrupar.Bit = 0;
            this.chAgrupar.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chAgrupar.Location = new System.Drawing.Point(24, 89);
            this.chAgrupar.Name = "chAgrupar";
            this.chAgrupar.Size = new System.Drawing.Size(120, 20);
            this.chAgrupar.TabIndex = 1;
            this.chAgrupar.Text = "Agrupar elementos";
            this.chAgrupar.UseAppStyling = false;
            this.chAgrupar.CheckedChanged += new System.EventHandler(this.chAgrupar_CheckedChanged);
            // 
            // lblAddElements
            // 
            this.lblAddElements.AutoSize = true;
            this.lblAddElements.Key = "Añadir elementos";
            this.lblAddElements.Location = new System.Drawing.Point(21, 15);
            this.lblAddElements.Name = "lblAddElements";
            this.lblAddElements.Size = new System.Drawing.Size(88, 13);
            this.lblAddElements.TabIndex = 0;
            this.lblAddElements.TabStop = true;
            this.lblAddElements.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblAddElements_LinkClicked);
            // 
            // ultraSchedulePrintDocument1
            // 
            this.ultraSchedulePrintDocument1.CalendarInfo = this.calendarInfo;
            this.ultraSchedulePrintDocument1.CalendarLook = this.calendarLook;
            this.ultraSchedulePrintDocument1.PrintStyle = Infragistics.Win.UltraWinSchedule.SchedulePrintStyle.TriFold;
            this.ultraSchedulePrintDocument1.TemplateDayView = this.dayView;
            this.ultraSchedulePrintDocument1.TemplateMonthViewMulti = this.ultraMonthViewMulti1;
            this.ultraSchedulePrintDocument1.TemplateMonthViewSingle = this.monthView;
            this.ultraSchedulePrintDocument1.TemplateWeekView = this.weekView;
            this.ultraSchedulePrintDocument1.TriFoldLayoutStyle = Infragistics.Win.UltraWinSchedule.TriFoldLayoutStyle.Landscape;
            this.ultraSchedulePrintDocument1.TriFoldStyleCenter = Infragistics.Win.UltraWinSchedule.TriFoldSectionStyle.Monthly;
            // 
            // ultraPrintPreviewDialog1
            // 
            this.ultraPrintPreviewDialog1.Document = this.ultraSchedulePrintDocument1;
            this.ultraPrintPreviewDialog1.Name = "ultraPrintPreviewDialog1";
            // 
            // splitter1
            // 
            this.splitter1.BackColor = System.Drawing.Color.FromArgb(169, 199, 240);
            this.splitter1.DrawGrip = false;
            this.splitter1.Location = new System.Drawing.Point(180, 0);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(5, 530);
            this.splitter1.TabIndex = 6;
            this.splitter1.TabStop = false;
            this.splitter1.Vertical = true;
            this.splitter1.ViewStyle = Splitter.SplitterViewStyle.Office2007;
            // 
            // ScheduleControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.panel2);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "ScheduleControl";
            this.Size = new System.Drawing.Size(621, 530);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.weekView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.monthView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dayView)).EndInit();
            this.panel2.ResumeLayout(false);
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel2.ResumeLayout(false);
            this.splitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treCalendarList)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treEmpleados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeProveedores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraMonthViewMulti1)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chAgrupar)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
