using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Infragistics.Win.UltraWinToolbars;
using Obvobex.Altrix.Core.Utility;
using Obvobex.Altrix.Core;

namespace Obvobex.Altrix.Common.UI.Views
{
	partial class TraceView
	{
		private IContainer components;

        private UltraToolbarsManager toolbarManager;
		private UltraToolbarsDockArea _TraceView_Toolbars_Dock_Area_Left;
		private UltraToolbarsDockArea _TraceView_Toolbars_Dock_Area_Right;
		private UltraToolbarsDockArea _TraceView_Toolbars_Dock_Area_Top;
		private UltraToolbarsDockArea _TraceView_Toolbars_Dock_Area_Bottom;
        private TextBox textLog;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Designer generated code
		
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.UltraWinToolbars.UltraToolbar TraceToolbar = new Infragistics.Win.UltraWinToolbars.UltraToolbar("TraceToolbar");
			Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolClear11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Clear");
			Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolWordWrap12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Word wrap");
			Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolClear2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Clear");
			Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolWordWrap1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Word wrap");
			this.toolbarManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
			this._TraceView_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._TraceView_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._TraceView_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._TraceView_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.textLog = new System.Windows.Forms.TextBox();
			((System.ComponentModel.ISupportInitialize)(this.toolbarManager)).BeginInit();
			this.SuspendLayout();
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
			TraceToolbar.DockedColumn = 0;
			TraceToolbar.DockedRow = 0;
			TraceToolbar.Settings.AllowFloating = Infragistics.Win.DefaultableBoolean.True;
			TraceToolbar.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
			TraceToolbar.ShowInToolbarList = false;
			TraceToolbar.Text = "TraceToolbar";
			TraceToolbar.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
									ButtonToolClear11,
									ButtonToolWordWrap12});
			this.toolbarManager.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
									TraceToolbar});
			ButtonToolClear2.SharedProps.Caption = "Clear";
			ButtonToolWordWrap1.SharedProps.Caption = "Word wrap";
			this.toolbarManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
									ButtonToolClear2,
									ButtonToolWordWrap1});
			this.toolbarManager.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.toolbarManager_ToolClick);
			// 
			// _TraceView_Toolbars_Dock_Area_Left
			// 
			this._TraceView_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._TraceView_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
			this._TraceView_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
			this._TraceView_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
			this._TraceView_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 27);
			this._TraceView_Toolbars_Dock_Area_Left.Name = "_TraceView_Toolbars_Dock_Area_Left";
			this._TraceView_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 264);
			this._TraceView_Toolbars_Dock_Area_Left.ToolbarsManager = this.toolbarManager;
			// 
			// _TraceView_Toolbars_Dock_Area_Right
			// 
			this._TraceView_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._TraceView_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
			this._TraceView_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
			this._TraceView_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
			this._TraceView_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(579, 27);
			this._TraceView_Toolbars_Dock_Area_Right.Name = "_TraceView_Toolbars_Dock_Area_Right";
			this._TraceView_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 264);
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
			this._TraceView_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(579, 27);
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
			// textLog
			// 
			this.textLog.Dock = System.Windows.Forms.DockStyle.Fill;
			this.textLog.Location = new System.Drawing.Point(0, 27);
			this.textLog.Multiline = true;
			this.textLog.Name = "textLog";
			this.textLog.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.textLog.Size = new System.Drawing.Size(579, 264);
			this.textLog.TabIndex = 4;
			this.textLog.WordWrap = false;
			// 
			// TraceView
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.textLog);
			this.Controls.Add(this._TraceView_Toolbars_Dock_Area_Left);
			this.Controls.Add(this._TraceView_Toolbars_Dock_Area_Right);
			this.Controls.Add(this._TraceView_Toolbars_Dock_Area_Top);
			this.Controls.Add(this._TraceView_Toolbars_Dock_Area_Bottom);
			this.Name = "TraceView";
			this.Size = new System.Drawing.Size(579, 291);
			((System.ComponentModel.ISupportInitialize)(this.toolbarManager)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		
		#endregion
	}
}
