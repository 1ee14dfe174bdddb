/*
 * Drives the wizard's status panels and its navigation buttons. Two setters write an icon, colour,
 * title and detail into either the general status labels or the token status labels. The Next
 * button dispatches on the selected tab: the corporation tab moves to the user tab, the user tab
 * awaits finalization, and the preview tab awaits token confirmation. Back works only from the
 * user tab, and the close button reuses the cancel confirmation. Every handler catches exceptions
 * and logs them to the console.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ObneLin
{
    public partial class FrmCadastroWizard : Form
    {
        /// <summary>
        /// Fills the general status labels; the token panel has its own setter so the two messages
        /// can differ.
        /// </summary>
        private void SetStatus(string icone, string titulo, string detalhe, Color corIcone)
        {
            try
            {
                lblStatusIcon.Text = icone; lblStatusIcon.ForeColor = corIcone;
                lblStatusTitle.Text = titulo;
                lblStatusText.Text = detalhe;
            }
            catch (Exception ex) { Console.WriteLine("FrmCadastroWizard SetStatus Erro: " + ex.Message + " Trace: " + ex.StackTrace); }
        }

        private void SetStatusToken(string icone, string titulo, string detalhe, Color corIcone)
        {
            try
            {
                lblStatusTokenIcon.Text = icone; lblStatusTokenIcon.ForeColor = corIcone;
                lblStatusTokenTitle.Text = titulo;
                lblStatusTokenText.Text = detalhe;
                // Clears any image left on the token detail label so only the new text shows;
                // SetStatus does not do this.
                lblStatusTokenText.Image = null;
            }
            catch (Exception ex) { Console.WriteLine("FrmCadastroWizard SetStatusToken Erro: " + ex.Message + " Trace: " + ex.StackTrace); }
        }

        // ================================================================
        // NAVEGAÇÃO
        // ================================================================
        private async void btnProximo_Click(object sender, EventArgs e)
        {
            // In this async void handler, awaits inside the try let exceptions from the awaited
            // steps be caught and logged instead of escaping to the UI thread.
            try
            {
                // A tab index that matches none of the three constants does nothing.
                switch (tabControlPrincipal.SelectedIndex)
                {
                    case TAB_CORPORACAO: IrParaUsuario(); break;
                    case TAB_USUARIO: await FinalizarCadastroAsync(); break;
                    case TAB_PREVIEW: await ConfirmarTokenAsync(); break;
                }
            }
            catch (Exception ex) { Console.WriteLine("FrmCadastroWizard btnProximo_Click Erro: " + ex.Message + " Trace: " + ex.StackTrace); }
        }

        private void btnVoltar_Click(object sender, EventArgs e)
        {
            try
            {
                // Back acts only on the user tab; on any other tab the click is ignored.
                if (tabControlPrincipal.SelectedIndex == TAB_USUARIO)
                    IrParaCorporacao(false);
            }
            catch (Exception ex) { Console.WriteLine("FrmCadastroWizard btnVoltar_Click Erro: " + ex.Message + " Trace: " + ex.StackTrace); }
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult confirm = MessageBox.Show(
                    "Deseja realmente cancelar o cadastro?\n\nO dispositivo não será conectado até que o cadastro seja concluído.",
                    "MiviTro Core", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (confirm == DialogResult.Yes)
                {
                    // Setting DialogResult before Close lets a caller that showed this form
                    // modally see Cancel.
                    this.DialogResult = DialogResult.Cancel;
                    this.Close();
                }
            }
            catch (Exception ex) { Console.WriteLine("FrmCadastroWizard btnCancelar_Click Erro: " + ex.Message + " Trace: " + ex.StackTrace); }
        }

        private void btnClose_Click(object sender, EventArgs e) 
        {
            // Routes through the cancel handler, so closing also asks for confirmation first.
            try { btnCancelar_Click(sender, e); }
            catch (Exception ex) { Console.WriteLine("FrmCadastroWizard btnClose_Click Erro: " + ex.Message + " Trace: " + ex.StackTrace); }
        }

        private void btnMinimize_Click(object sender, EventArgs e) 
        {
            try { this.WindowState = FormWindowState.Minimized; }
            catch (Exception ex) { Console.WriteLine("FrmCadastroWizard btnMinimize_Click Erro: " + ex.Message + " Trace: " + ex.StackTrace); }
        }
    }
}
