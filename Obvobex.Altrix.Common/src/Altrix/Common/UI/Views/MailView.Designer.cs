using System.Drawing;
using System.Windows.Forms;
using Obvobex.Altrix.Common.Controls;
using Label = Obvobex.Altrix.Common.Controls.Label;

namespace Obvobex.Altrix.Common.UI.Views
{
    partial class MailView
    {
        private Label label2;
        private Label label3;
        private TextField txtAttachments;
        private TextField txtCC;
        private Label label4;
        private TextField txtTo;
        private TextField txtBody;
        private TextField txtSubject;
        private Panel panel1;
        private Label label1;
        private System.ComponentModel.IContainer components = null;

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
            this.txtSubject = new TextField();
            this.txtAttachments = new TextField();
            this.txtCC = new TextField();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.txtTo = new TextField();
            this.txtBody = new TextField();
            this.panel1 = new Panel();
            this.label1 = new Label();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAttachments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBody)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtSubject
            // 
            this.txtSubject.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtSubject.AutoSize = false;
            this.txtSubject.Location = new Point(103, 78);
            this.txtSubject.Name = "txtSubject";
            this.txtSubject.Size = new Size(637, 20);
            this.txtSubject.TabIndex = 7;
            // 
            // txtAttachments
            // 
            this.txtAttachments.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtAttachments.AutoSize = false;
            this.txtAttachments.Location = new Point(103, 53);
            this.txtAttachments.Name = "txtAttachments";
            this.txtAttachments.ReadOnly = true;
            this.txtAttachments.Size = new Size(637, 19);
            this.txtAttachments.TabIndex = 6;
            // 
            // txtCC
            // 
            this.txtCC.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtCC.AutoSize = false;
            this.txtCC.Location = new Point(103, 28);
            this.txtCC.Name = "txtCC";
            this.txtCC.Size = new Size(637, 19);
            this.txtCC.TabIndex = 5;
            // 
            // label2
            // 
            this.label2.Key = "CC...";
            this.label2.Location = new Point(4, 30);
            this.label2.Name = "label2";
            this.label2.Size = new Size(94, 19);
            this.label2.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.Key = "Adjuntos:";
            this.label3.Location = new Point(4, 55);
            this.label3.Name = "label3";
            this.label3.Size = new Size(94, 19);
            this.label3.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.Key = "Asunto:";
            this.label4.Location = new Point(4, 80);
            this.label4.Name = "label4";
            this.label4.Size = new Size(94, 20);
            this.label4.TabIndex = 3;
            // 
            // txtTo
            // 
            this.txtTo.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtTo.AutoSize = false;
            this.txtTo.Location = new Point(103, 3);
            this.txtTo.Name = "txtTo";
            this.txtTo.Size = new Size(637, 19);
            this.txtTo.TabIndex = 4;
            // 
            // txtBody
            // 
            this.txtBody.AcceptsReturn = true;
            this.txtBody.AutoSize = false;
            this.txtBody.Dock = DockStyle.Fill;
            this.txtBody.Location = new Point(0, 104);
            this.txtBody.Multiline = true;
            this.txtBody.Name = "txtBody";
            this.txtBody.Scrollbars = ScrollBars.Both;
            this.txtBody.Size = new Size(743, 237);
            this.txtBody.TabIndex = 1;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.txtSubject);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.txtAttachments);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.txtCC);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.txtTo);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(743, 104);
            this.panel1.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.Key = "Para...";
            this.label1.Location = new Point(4, 5);
            this.label1.Name = "label1";
            this.label1.Size = new Size(94, 19);
            this.label1.TabIndex = 0;
            // 
            // MailView
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.txtBody);
            this.Controls.Add(this.panel1);
            this.Name = "MailView";
            this.Size = new Size(600, 341);
            ((System.ComponentModel.ISupportInitialize)(this.txtSubject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAttachments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBody)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
