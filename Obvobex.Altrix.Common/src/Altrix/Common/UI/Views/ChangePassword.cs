/*
 * Modal dialog that lets the session user change their password. The three masked fields are built
 * in code. On Aceptar, the new password and its confirmation must match, the current password is
 * checked through UsuariosService, and the user is saved with the hash of the new password. Only
 * then does the dialog close with OK. Any failure is shown in a message and the dialog stays open.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Security;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Services;

namespace Obvobex.Altrix.Common.UI.Views
{
    /// <summary>
    /// Diálogo para que el usuario de la sesión cambie su contraseña: pide la actual, la nueva y
    /// su confirmación.
    /// </summary>
    public class ChangePassword : Form
    {
        private readonly TextBox txtActual = new TextBox();
        private readonly TextBox txtNueva = new TextBox();
        private readonly TextBox txtConfirmar = new TextBox();
        private readonly Button btnAceptar = new Button();
        private readonly Button btnCancelar = new Button();

        public ChangePassword()
        {
            this.SuspendLayout();
            this.Text = "Cambiar contraseña";
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.MinimizeBox = false;
            this.MaximizeBox = false;
            this.ShowInTaskbar = false;
            this.ClientSize = new Size(320, 140);

            // Rows sit 28 pixels apart: at 12, 40 and 68.
            AddField("Contraseña actual", txtActual, 12);
            AddField("Nueva contraseña", txtNueva, 40);
            AddField("Confirmar contraseña", txtConfirmar, 68);

            btnAceptar.Text = "Aceptar";
            btnAceptar.Location = new Point(152, 104);
            // Aceptar has no DialogResult of its own, so pressing it or Enter runs the handler and
            // the dialog stays open unless the handler sets OK.
            btnAceptar.Click += new EventHandler(btnAceptar_Click);
            btnCancelar.Text = "Cancelar";
            // Cancelar carries DialogResult.Cancel, so it and Escape close a modal dialog without
            // any handler.
            btnCancelar.DialogResult = DialogResult.Cancel;
            btnCancelar.Location = new Point(236, 104);
            this.Controls.Add(btnAceptar);
            this.Controls.Add(btnCancelar);
            this.AcceptButton = btnAceptar;
            this.CancelButton = btnCancelar;
            this.ResumeLayout(false);
        }

        private void AddField(string text, TextBox textBox, int top)
        {
            System.Windows.Forms.Label label = new System.Windows.Forms.Label();
            label.Text = text;
            // The label is placed 3 pixels lower than its field so that the texts line up.
            label.Location = new Point(12, top + 3);
            label.Size = new Size(130, 20);
            textBox.UseSystemPasswordChar = true;
            textBox.Location = new Point(148, top);
            textBox.Size = new Size(160, 20);
            this.Controls.Add(label);
            this.Controls.Add(textBox);
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            // Exact, case-sensitive comparison. Two empty fields also match and pass on to the
            // service call.
            if (txtNueva.Text != txtConfirmar.Text)
            {
                AltrixUI.Shell.MessageBox.Show("La nueva contraseña y su confirmación no coinciden.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            try
            {
                // ValidateUser throws when the current password is wrong, the account has expired
                // or is blocked.
                Usuarios usuario = UsuariosService.Instance.ValidateUser(AltrixContext.Current.IdUsuario, txtActual.Text);
                // Only the hashed form of the new text is put on the user before saving.
                usuario.Password = AltrixEncryption.EncryptedMD5(txtNueva.Text);
                UsuariosService.Instance.Save(usuario);
            }
            catch (Exception ex)
            {
                // The dialog stays open with the typed values, so the user can correct them and
                // retry.
                AltrixUI.Shell.MessageBox.Show(ex);
                return;
            }

            // Reached only after a successful save.
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
