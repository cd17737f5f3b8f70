using System.ComponentModel;
using System.Windows.Forms;
using Obvobex.Zennolin.Common.Lite.UI.Dialogs;
namespace Obvobex.Zennolin.Common.Lite.UI.Views
{
    partial class TreeForm
    {
        private Infragistics.Win.Misc.UltraButton btCancelar;
        private Infragistics.Win.Misc.UltraButton btAceptar;
        protected Obvobex.Zennolin.Common.Lite.Controls.DataTree tree;

        /// <summary>
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinTree.Override _tree_Override = new Infragistics.Win.UltraWinTree.Override();
            Infragistics.Win.Appearance FindNodes = new Infragistics.Win.Appearance("FindNodes", 31269172);
            this.btCancelar = new Infragistics.Win.Misc.UltraButton();
            this.btAceptar = new Infragistics.Win.Misc.UltraButton();
            this.tree = new Obvobex.Zennolin.Common.Lite.Controls.DataTree();
            ((System.ComponentModel.ISupportInitialize)(this.tree)).BeginInit();
            this.SuspendLayout();
            // 
            // btCancelar
            // 
            this.btCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btCancelar.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPButton;
            this.btCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancelar.Location = new System.Drawing.Point(347, 247);
            this.btCancelar.Name = "btCancelar";
            this.btCancelar.Size = new System.Drawing.Size(75, 23);
            this.btCancelar.TabIndex = 7;
            this.btCancelar.Text = "Cancelar";
            this.btCancelar.Click += new System.EventHandler(this.btCancelar_Click);
            // 
            // btAceptar
            // 
            this.btAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btAceptar.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPButton;
            this.btAceptar.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btAceptar.Location = new System.Drawing.Point(265, 248);
            this.btAceptar.Name = "btAceptar";
            this.btAceptar.Size = new System.Drawing.Size(75, 23);
            this.btAceptar.TabIndex = 6;
            this.btAceptar.Text = "Aceptar";
            this.btAceptar.Click += new System.EventHandler(this.btAceptar_Click);
            // 
            // tree
            // 
            this.tree.AllowDrop = true;
            this.tree.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            FindNodes.BackColor = System.Drawing.Color.LightBlue;
            this.tree.Appearances.Add(FindNodes);
            this.tree.AutoDragExpandDelay = 200;
            this.tree.ColumnSettings.HeaderStyle = Infragistics.Win.HeaderStyle.XPThemed;
            this.tree.Entity = null;
            this.tree.HideSelection = false;
            this.tree.IsBindingList = false;
            this.tree.Location = new System.Drawing.Point(0, 0);
            this.tree.Margin = new System.Windows.Forms.Padding(2);
            this.tree.Name = "tree";
            _tree_Override.AllowAutoDragExpand = Infragistics.Win.UltraWinTree.AllowAutoDragExpand.WithinScrollBorders;
            _tree_Override.CellClickAction = Infragistics.Win.UltraWinTree.CellClickAction.EditNFullEdit;
            _tree_Override.SelectionType = Infragistics.Win.UltraWinTree.SelectType.Single;
            _tree_Override.ShowExpansionIndicator = Infragistics.Win.UltraWinTree.ShowExpansionIndicator.CheckOnExpand;
            this.tree.Override = _tree_Override;
            this.tree.Size = new System.Drawing.Size(425, 242);
            this.tree.TabIndex = 8;

            this.tree.ViewStyle = Infragistics.Win.UltraWinTree.ViewStyle.Standard;
            // 
            // TreeForm
            // 
            this.AcceptButton = this.btAceptar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btCancelar;
            this.ClientSize = new System.Drawing.Size(425, 273);
            this.ControlBox = false;
            this.Controls.Add(this.tree);
            this.Controls.Add(this.btCancelar);
            this.Controls.Add(this.btAceptar);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TreeForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Consulta";
            ((System.ComponentModel.ISupportInitialize)(this.tree)).EndInit();
            this.ResumeLayout(false);
        }


        #endregion
    }
}
