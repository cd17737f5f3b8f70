using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Obvobex.Altrix.Common.Controls.Wizard
{
	/// <summary>
	/// Closing page of the wizard; on activation it offers only Back and Finish.
	/// </summary>
	public class CompletePage : ExternalWizardPage
	{
		private System.Windows.Forms.Label label1;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
        public CompletePage()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}


		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// Sidebar
			// 
			this.Sidebar.Name = "Sidebar";
			this.Sidebar.Size = new System.Drawing.Size(165, 320);
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8, 64);
			this.label1.Name = "label1";
			this.label1.TabIndex = 0;
			this.label1.Text = "CompletePage";
			// 
			// CompletePage
			// 
			this.Controls.Add(this.label1);
			this.Name = "CompletePage";
			this.Size = new System.Drawing.Size(424, 320);
			this.SetActive += new System.ComponentModel.CancelEventHandler(this.CompletePage_SetActive);
			this.Controls.SetChildIndex(this.label1, 0);
			this.Controls.SetChildIndex(this.Sidebar, 0);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Runs inside SetActivePage before the page is shown. Setting the Finish flag hides Next,
		/// so Finish is the only way forward.
		/// </summary>
		private void CompletePage_SetActive(object sender, System.ComponentModel.CancelEventArgs e)
		{
			SetWizardButtons(WizardButtons.Back | WizardButtons.Finish);

		}
	}
}
