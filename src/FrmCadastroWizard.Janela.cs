using System;

namespace ObneLin
{
    partial class FrmCadastroWizard
    {
        /// <summary>
        /// A left press on the header is handed to Windows as a press on the caption (HTCAPTION),
        /// which starts the normal window move.
        /// </summary>
        private void panHeader_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try {               
                if (e.Button == System.Windows.Forms.MouseButtons.Left)
                {
                    // Releasing the panel's mouse capture lets the window manager take the drag
                    // that the message starts.
                    ReleaseCapture();
                    SendMessage(this.Handle, WM_NCLBUTTONDOWN, HTCAPTION, 0);
                }
            }
            catch (Exception ex) { Console.WriteLine("FrmCadastroWizard panHeader_MouseDown Erro: " + ex.Message + " Trace: " + ex.StackTrace); }
        }

        /// <summary>
        /// Each Paint handler rounds and outlines its own control, and the region is set again on
        /// every repaint.
        /// </summary>
        private void panCredenciaisCorp_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        { ClassGeral.ClassGeralOne.SetRadiusComponentesBotoes(panCredenciaisCorp, 8, System.Drawing.Color.FromArgb(203, 213, 225), e); }

        private void btnValidar_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        { ClassGeral.ClassGeralOne.SetRadiusComponentesBotoes(btnValidar, 6, System.Drawing.Color.FromArgb(203, 213, 225), e); }

        private void panStatusBox_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        { ClassGeral.ClassGeralOne.SetRadiusComponentesBotoes(panStatusBox, 6, System.Drawing.Color.FromArgb(203, 213, 225), e); }

        private void panCredenciaisInfo_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        { ClassGeral.ClassGeralOne.SetRadiusComponentesBotoes(panCredenciaisInfo, 6, System.Drawing.Color.FromArgb(203, 213, 225), e); }

        /// <summary>
        /// Próximo gets a white border, while the other controls use the slate grey (203, 213,
        /// 225).
        /// </summary>
        private void btnProximo_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        { ClassGeral.ClassGeralOne.SetRadiusComponentesBotoes(btnProximo, 6, System.Drawing.Color.White, e); }

        private void btnCancelar_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        { ClassGeral.ClassGeralOne.SetRadiusComponentesBotoes(btnCancelar, 6, System.Drawing.Color.FromArgb(203, 213, 225), e); }

        private void btnVoltar_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        { ClassGeral.ClassGeralOne.SetRadiusComponentesBotoes(btnVoltar, 6, System.Drawing.Color.FromArgb(203, 213, 225), e); }

        /// <summary>
        /// Radius 50 is clamped to half the shorter side whenever that side is below 100 pixels, so
        /// the step number is drawn as a circle or pill.
        /// </summary>
        private void lblStep1Num_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        { ClassGeral.ClassGeralOne.SetRadiusComponentesBotoes(lblStep1Num, 50, System.Drawing.Color.FromArgb(203, 213, 225), e); }

        private void lblStep2Num_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        { ClassGeral.ClassGeralOne.SetRadiusComponentesBotoes(lblStep2Num, 50, System.Drawing.Color.Silver, e); }

        private void panUsuarioBox_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        { ClassGeral.ClassGeralOne.SetRadiusComponentesBotoes(panUsuarioBox, 6, System.Drawing.Color.FromArgb(203, 213, 225), e); }

        private void panTokenBox_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        { ClassGeral.ClassGeralOne.SetRadiusComponentesBotoes(panTokenBox, 6, System.Drawing.Color.FromArgb(203, 213, 225), e); }

        private void panInfoAlert2_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        { ClassGeral.ClassGeralOne.SetRadiusComponentesBotoes(panInfoAlert2, 6, System.Drawing.Color.FromArgb(203, 213, 225), e); }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
