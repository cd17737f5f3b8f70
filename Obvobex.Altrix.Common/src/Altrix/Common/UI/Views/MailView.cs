/*
 * Lets the user compose an e-mail, with fields for the recipient, CC, subject and body, a
 * read-only line listing attachments, and a toolbar with Send and Attach tools. Tool clicks reach
 * OnToolClick by name. Attach adds a picked file to the attachments list and redraws the list
 * line. Send passes the field texts and that same list to the messaging service, then closes the
 * hosting form.
 */
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Common.Controls;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Net.Mail;

namespace Obvobex.Altrix.Common.UI.Views
{
    public partial class MailView : UserControl
    {
        private UIManager uiManager;
        /// <summary>
        /// Starts empty so a view built with the parameterless constructor can still attach files
        /// and send.
        /// </summary>
        private List<Attachment> attachments = new List<Attachment>();

        public MailView()
        {
            InitializeComponent();
            uiManager = new UIManager(this, ToolbarButtonStyle.GlassButtonTextOnImage);
            uiManager.Toolbars[0].Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
            // The view's tools: ToolClicked names each one by its tag, its caption comes from the resources
            foreach (string key in new string[] { "Send", "Attach" })
            {
                Infragistics.Win.UltraWinToolbars.ButtonTool tool = new Infragistics.Win.UltraWinToolbars.ButtonTool(key);
                tool.SharedProps.Tag = key;
                tool.SharedProps.Caption = AltrixApp.Services.Get<IResourcesService>().GetString(key);
                uiManager.Tools.Add(tool);
                uiManager.Toolbars[0].Tools.AddTool(key);
            }
            uiManager.ToolClicked += OnToolClick;
        }

        /// <summary>
        /// Chains to the parameterless constructor first, so the controls and toolbar exist before
        /// their fields are filled.
        /// </summary>
        public MailView(string to, string cc, string subject, string body, Attachment[] attachments)
            : this()
        {
            txtTo.Text = to;
            txtCC.Text = cc;
            txtSubject.Text = subject;
            txtBody.Text = body;
            // Copies the caller's array into a list so later picks add to the list, not the array;
            // ComposeMessage(to, subject, body) passes none.
            this.attachments = new List<Attachment>(attachments ?? new Attachment[0]);
            ActualizaTextoAdjuntos();
        }


        private void OnToolClick(object sender, UIToolClickEventArgs e)
        {
            // Any name other than "Send" or "Attach" falls through and does nothing.
            switch (e.Name)
            {
                case "Send":
                    EnviaMail();
                    break;
                case "Attach":
                    Adjuntar();
                    break;
            }
        }

        private void EnviaMail()
        {
            // Only the recipient is checked; an empty CC, subject or body is sent as it is, and a
            // whitespace-only recipient passes this test.
            if (string.IsNullOrEmpty(txtTo.Text))
                AltrixUI.Shell.MessageBox.Show("Falta especificar un destinatario!");
            else
            {
                AltrixApp.Services.Get<IMessagingService>().SendMail(txtTo.Text, txtCC.Text, txtSubject.Text, txtBody.Text, attachments.ToArray());
                ParentForm.Close();
            }
        }

        private void Adjuntar()
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            if (dlg.ShowDialog() == DialogResult.OK)
            {

                // Each pick appends, so choosing the same file twice attaches it twice.
                attachments.Add(new Attachment(dlg.FileName));
                ActualizaTextoAdjuntos();
            }
        }

        private void ActualizaTextoAdjuntos()
        {
            StringBuilder sb = new StringBuilder();
            // Names are wrapped in angle brackets with no separator, so files a.txt and b.pdf show
            // as "<a.txt><b.pdf>". An empty list clears the field.
            foreach (Attachment a in attachments)
                sb.AppendFormat("<{0}>", a.Name);

            txtAttachments.Text = sb.ToString();
        }
    }
}
