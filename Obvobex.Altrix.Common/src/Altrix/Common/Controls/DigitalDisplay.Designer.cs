namespace Obvobex.Altrix.Common.Controls
{
	partial class DigitalDisplay
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			this.lblSufix = new System.Windows.Forms.Label();
			this.lblText = new Obvobex.Altrix.Common.Controls.LabelEx();
			this.SuspendLayout();
			// 
			// lblSufix
			// 
			this.lblSufix.BackColor = System.Drawing.Color.Transparent;
			this.lblSufix.Dock = System.Windows.Forms.DockStyle.Right;
			this.lblSufix.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSufix.ForeColor = System.Drawing.Color.Lime;
			this.lblSufix.Location = new System.Drawing.Point(98, 0);
			this.lblSufix.Name = "lblSufix";
			this.lblSufix.Size = new System.Drawing.Size(29, 60);
			this.lblSufix.TabIndex = 1;
			this.lblSufix.Text = "Kg";
			this.lblSufix.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			//  
			// lblText
			//  
			appearance1.TextHAlignAsString = "Right";
			this.lblText.Appearance = appearance1;
			this.lblText.AutoScaleFont = true;
			this.lblText.BackColorInternal = System.Drawing.Color.Transparent;
			this.lblText.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblText.Font = new System.Drawing.Font("Display", 37.8788F, System.Drawing.FontStyle.Bold);
			this.lblText.ForeColor = System.Drawing.Color.Lime;
			this.lblText.Key = "0";
			this.lblText.Location = new System.Drawing.Point(0, 0);
			this.lblText.Name = "lblText";
			this.lblText.Size = new System.Drawing.Size(98, 60);
			this.lblText.TabIndex = 0;
			// 
			// DigitalDisplay
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.Controls.Add(this.lblText);
			this.Controls.Add(this.lblSufix);
			this.Name = "DigitalDisplay";
			this.Size = new System.Drawing.Size(127, 60);
			this.ResumeLayout(false);
		}

		#endregion

		private Obvobex.Altrix.Common.Controls.LabelEx lblText;
		private System.Windows.Forms.Label lblSufix;
	}
}
