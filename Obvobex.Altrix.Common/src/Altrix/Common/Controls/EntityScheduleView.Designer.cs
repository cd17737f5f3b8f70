using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Infragistics.Win.UltraWinSchedule;

using Obvobex.Altrix.Core;
using Obvobex.Altrix.Common.UI;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Common.Controls
{
  partial class EntityScheduleView
  {
    private System.ComponentModel.IContainer components;
    protected ScheduleControl scheduler;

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
      this.scheduler = new ScheduleControl();
      ((System.ComponentModel.ISupportInitialize)(this.bsList)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
      this.SuspendLayout();
      // 
      // scheduler
      // 
      this.scheduler.CalendarsTitle = "Calendarios";
      this.scheduler.Dock = System.Windows.Forms.DockStyle.Fill;
      this.scheduler.GroupStyle = Infragistics.Win.UltraWinSchedule.DayViewGroupingStyle.OwnerWithinDate;
      this.scheduler.Location = new System.Drawing.Point(0, 0);
      this.scheduler.Margin = new System.Windows.Forms.Padding(2);
      this.scheduler.Name = "scheduler";
      this.scheduler.Size = new System.Drawing.Size(637, 493);
      this.scheduler.TabIndex = 0;
      this.scheduler.ViewType = ViewType.Day;
      // 
      // EntityScheduleView
      // 
      this.ActionOnDirty = ConditionalSaveAction.Nothing;
      this.AutoLoad = false;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.scheduler);
      this.Margin = new System.Windows.Forms.Padding(0);
      this.Name = "EntityScheduleView";
      this.Padding = new System.Windows.Forms.Padding(0);
      this.Size = new System.Drawing.Size(637, 493);
      ((System.ComponentModel.ISupportInitialize)(this.bsList)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
      this.ResumeLayout(false);
    }
  }
}
