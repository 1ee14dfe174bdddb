#region REFERENCES

using ObneLin.Properties;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Web.Script.Serialization;
using System.Windows.Forms;

#endregion

namespace ObneLin
{
    /// <summary>
    /// Formulário de cadastro via wizard — apresentado quando este computador
    /// ainda não possui credenciais configuradas.
    ///
    /// O wizard valida a corporação por e-mail/senha ou por código de instalação
    /// junto ao Portal antes de concluir o cadastro.
    /// </summary>
    public partial class FrmCadastroWizard : Form
    {
        // ── Páginas (índices) ──────────────────────────────────────────────────

        private const int TAB_CORPORACAO = 0;
        private const int TAB_USUARIO = 1;
        private const int TAB_PREVIEW	= 2;

        // ── Propriedades de resultado — lidas após DialogResult.OK ──

        /// <summary>ID da corporação retornado pelo Portal após validação.</summary>
        public int IdCorporacao { get; private set; }

        /// <summary>ID do usuário retornado pelo Portal após validação.</summary>
        public int IdUsuario { get; private set; }

        /// <summary>ID do dispositivo retornado pelo Portal após validação.</summary>
        public int IdDispositivo { get; private set; }

        /// <summary>E-mail da corporação confirmado pelo Portal.</summary>
        public string EmailCorporacao { get; private set; }

        /// <summary>E-mail do usuário confirmado pelo Portal.</summary>
        public string EmailUsuario { get; private set; }

        /// <summary>Nome do usuário confirmado pelo Portal.</summary>
        public string NomeUsuario { get; private set; }

        /// <summary>Descrição do dispositivo confirmada pelo Portal.</summary>
        public string DescricaoDispositivo { get; private set; }

        /// <summary>QrCode base64 retornada pelo Portal.</summary>
        public string QrCodeBase64 { get; private set; }

        /// <summary>Serializer reutilizado para parse das respostas JSON da API Portal.</summary>
        private readonly JavaScriptSerializer _jsonParser = new JavaScriptSerializer();

        // ── Construtor ────────────────────────────────────────────────────────

        private readonly string _ipServer;
        private readonly int _portaTcp;

        // Código de instalação opcional — pode ser null (cadastro por e-mail/senha)
        private readonly string _tokenInicial;

        public FrmCadastroWizard(string ipServer, int portaTcp, string tokenInicial = null)
        {
            try
            {
                InitializeComponent();
                // The form starts minimized; nothing in this constructor restores it.
                this.WindowState = FormWindowState.Minimized;

                this.Text = "";
                // The form has no border or caption, so the border is drawn in the Paint handler
                // and window moving relies on WM_NCLBUTTONDOWN with HTCAPTION.
                this.FormBorderStyle = FormBorderStyle.None;
                this.SetStyle(
					ControlStyles.UserPaint |
					ControlStyles.ResizeRedraw |
					ControlStyles.AllPaintingInWmPaint |
					ControlStyles.OptimizedDoubleBuffer, true);
				this.UpdateStyles();
				this.DoubleBuffered = true;
                this.BringToFront();

				_ipServer = ipServer;
                _portaTcp = portaTcp;

                // Normaliza string vazia → null para simplificar verificações
                _tokenInicial = string.IsNullOrWhiteSpace(tokenInicial) ? null : tokenInicial.Trim();

                tabControlPrincipal.Appearance = TabAppearance.Normal;
                // A tab strip height of 1 with fixed sizing hides the tabs, so pages change only
                // through SelectedIndex set in the IrPara* methods, never by the user clicking a
                // tab.
                tabControlPrincipal.ItemSize = new Size(0, 1);
                tabControlPrincipal.SizeMode = TabSizeMode.Fixed;
            }
            catch (Exception ex)
            {
				// Errors are only written to the console; if InitializeComponent throws, the form
				// is left without its controls.
				Console.WriteLine("FrmCadastroWizard FrmCadastroWizard Erro: " + ex.Message + " Trace: " + ex.StackTrace);
			}
        }

		/// <summary>
		/// Referências à dll Win32.
		/// </summary>
		[DllImport("user32.dll")]
		private static extern bool ReleaseCapture();

		[DllImport("user32.dll")]
		private static extern IntPtr SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);
		/// <summary>
		/// Sending WM_NCLBUTTONDOWN with HTCAPTION after ReleaseCapture makes Windows treat a
		/// mouse-down on a client control as a drag on the title bar.
		/// </summary>
		private const int WM_NCLBUTTONDOWN = 0xA1;
		private const int HTCAPTION = 0x2;

		/// <summary>
		/// Se um código de instalação foi informado, tenta validá-lo e vai direto ao preview.
		/// Caso contrário (ou se inválido), abre o passo da corporação por e-mail/senha.
		/// </summary>
		private async void FrmCadastroWizard_Load(object sender, EventArgs e)
		{
			try
			{
				if (!string.IsNullOrWhiteSpace(_tokenInicial))
				{
					txtTokenInstalacao.Text = _tokenInicial;

					// The token is validated before any page is selected; on success the
					// corporation page is never shown and the wizard opens straight on the
					// preview.
					bool ok = await TentarValidarTokenAsync(_tokenInicial);

					if (ok)
					{
						IrParaPreviewToken();
						return;
					}

					MessageBox.Show(
						"O código de instalação informado é inválido, expirou ou já foi utilizado.\n\nVocê pode continuar o cadastro normalmente usando o e-mail e a senha da sua corporação.",
						"MiviTro Core",
						MessageBoxButtons.OK,
						MessageBoxIcon.Information);
				}

				// Reached both when no token was given and when the token failed, so the
				// e-mail/password page is the fallback for every path that does not end in the
				// preview.
				IrParaCorporacao(modoToken: false);
			}
			catch (Exception ex)
			{
				Console.WriteLine("FrmCadastroWizard FrmCadastroWizard_Load Erro: " + ex.Message + " Trace: " + ex.StackTrace);
				// Any exception during automatic validation still leaves the wizard usable on the
				// e-mail/password page instead of on no page at all.
				IrParaCorporacao(modoToken: false);
			}
		}

		/// <summary>
		/// Desenha a borda de 1 pixel ao redor do formulário sem bordas.
		/// </summary>
		private void FrmCadastroWizard_Paint(object sender, PaintEventArgs e)
		{
			try
			{
				int espessura = 1;
				Color corBorda = Color.FromArgb(0, 120, 215);

				e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;

				using (Pen caneta = new Pen(corBorda, espessura))
				{
					// Width and height are reduced by 1 because a 1-pixel pen draws on the
					// rectangle's right and bottom edges; without it those sides would fall
					// outside the client area.
					Rectangle area = new Rectangle(0, 0, ClientSize.Width - 1, ClientSize.Height - 1);
					e.Graphics.DrawRectangle(caneta, area);
				}
			}
			catch (Exception ex)
			{
				Console.WriteLine("FrmCadastroWizard FrmCadastroWizard_Paint Erro ao desenhar borda: " + ex.Message);
			}
		}

		// ── Eventos do WZ1 ────────────────────────────────────────────────────

		/// <summary>
		/// Deixa o indicador "1" como ativo (azul) e volta o indicador 2.
		/// Exibe painel de email/senha ou painel de token conforme modoToken.
		/// </summary>
		/// <param name="modoToken">
		/// true  → painel de token visível, painel email/senha oculto;
		/// false → painel email/senha visível, painel token oculto.
		/// </param>
		private void IrParaCorporacao(bool modoToken)
        {
            try
            {
                tabControlPrincipal.SelectedIndex = TAB_CORPORACAO;

                // Alterna o conteúdo do card central
                panCredenciaisCorp.Visible = !modoToken;
                panCredenciaisBottom.Visible = !modoToken;
                lnkMostrarToken.Visible = !modoToken;

                panTokenBox.Visible = modoToken;
                panTokenBottom.Visible = modoToken;
                lnkMostrarCredenciais.Visible = modoToken;
                // The credentials link takes the token link's horizontal position so that
                // whichever of the two is visible appears in the same spot.
                lnkMostrarCredenciais.Left = lnkMostrarToken.Left;

                // Indicador de steps
                lblStep1Num.BackColor = Color.FromArgb(37, 99, 235);
                lblStep1Num.ForeColor = Color.White;
                lblStep2Num.BackColor = Color.White;
                lblStep2Num.ForeColor = Color.FromArgb(100, 116, 139);
                lblStep2Title.ForeColor = Color.FromArgb(100, 116, 139);

                btnVoltar.Visible = false;
                btnCancelar.Visible = true;
                btnProximo.Visible = true;
                btnProximo.Text = "Próximo  >";
                // Próximo starts disabled on every return to step 1, in both modes, so the user
                // cannot advance until validation enables it again.
                btnProximo.Enabled = false;
            }
            catch (Exception ex)
            {
				Console.WriteLine("FrmCadastroWizard IrParaCorporacao Erro: " + ex.Message + " Trace: " + ex.StackTrace);
			}
        }

		/// <summary>
		/// Deixa o indicador "2" como ativo (azul) e volta o indicador 1.
		/// Passo 2 só é acionado no modo manual — nunca no fluxo de token.
		/// </summary>
		private void IrParaUsuario()
        {
            try
            {
                tabControlPrincipal.SelectedIndex = TAB_USUARIO;

                lblStep2Num.BackColor = Color.FromArgb(37, 99, 235);
                lblStep2Num.ForeColor = Color.White;
                lblStep2Title.ForeColor = Color.FromArgb(17, 24, 39);

                btnVoltar.Visible = true;
                btnCancelar.Visible = true;
                btnProximo.Visible = true;
                // On step 2 the same button becomes Finalizar and is enabled right away, unlike
                // step 1 where it starts disabled.
                btnProximo.Text = "Finalizar";
                btnProximo.Enabled = true;

                // Shows the cached corporation data, so this must run only after the corporation
                // was validated and _descricaoCorporacao and EmailCorporacao were filled.
                lblUsuarioDescriCorp.Text = _descricaoCorporacao;
                lblUsuarioEmailCorp.Text = EmailCorporacao;
            }
            catch (Exception ex)
            {
				Console.WriteLine("FrmCadastroWizard IrParaUsuario Erro: " + ex.Message + " Trace: " + ex.StackTrace);
			}
        }

		/// <summary>
		/// Transição exclusiva do fluxo de token:
		/// Passo 1 continua ativo (azul), passo 2 permanece cinza até confirmar o aceite.
		/// Vai direto para Preview e troca botão Próximo por "Confirmar".
		/// </summary>
		private void IrParaPreviewToken()
        {
            try
            {
                tabControlPrincipal.SelectedIndex = TAB_PREVIEW;

                // Preview sempre representa o fluxo de token — monta os labels "token exibido"
                lblTokenEmpresa.Text = $"Empresa: {(_tokenEmailCorp ?? "—")}";
                // The user label prefers the name, then the e-mail, then a dash; the fallback only
                // applies to null, so an empty name from the token still wins and shows as blank.
                lblTokenUsuario.Text = $"Usuário: {(_tokenNomeUsuario ?? _tokenEmailUsuario ?? "—")}";
                lblTokenDispositivo.Text = $"Dispositivo: {(_tokenDescDispositivo ?? "—")}";

                // Botões: sem Voltar no fluxo de token (usuário já está confirmando os dados do token)
                btnVoltar.Visible = false;
                btnCancelar.Visible = true;
                btnProximo.Visible = true;
                btnProximo.Text = "✔ Confirmar";
                btnProximo.Enabled = true;

                // Indicador de steps: step 1 continua ATIVO (azul) — semântica: "identificação"
                // Step 2 permanece inativo (cinza) para sinalizar que é 1 passo curto
                lblStep1Num.BackColor = Color.FromArgb(37, 99, 235);
                lblStep1Num.ForeColor = Color.White;
                lblStep2Num.BackColor = Color.White;
                lblStep2Num.ForeColor = Color.FromArgb(100, 116, 139);
                lblStep2Title.ForeColor = Color.FromArgb(100, 116, 139);
            }
            catch (Exception ex)
            {
				Console.WriteLine("FrmCadastroWizard IrParaPreviewToken Erro: " + ex.Message + " Trace: " + ex.StackTrace);
			}
        }

		/// <summary>
		/// Abre o painel de token e oculta o painel de e-mail/senha.
		/// </summary>
		private void lnkMostrarToken_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                IrParaCorporacao(modoToken: true);
            }
            catch (Exception ex)
            {
				Console.WriteLine("FrmCadastroWizard lnkMostrarToken Erro: " + ex.Message + " Trace: " + ex.StackTrace);
			}
        }

		/// <summary>
		/// Abre o painél da Corporação (email/senha) fechado pelo Mostrar Token.
		/// </summary>
		private void lnkMostrarCredenciais_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                IrParaCorporacao(modoToken: false);
            }
            catch (Exception ex)
            {
				Console.WriteLine("FrmCadastroWizard lnkMostrarCredenciais Erro: " + ex.Message + " Trace: " + ex.StackTrace);
			}
        }

		/// <summary>
		/// Valida o código de instalação colado no campo.
		/// Em caso de sucesso: avança para o preview.
		/// Em caso de falha: exibe mensagem e mantém o painel de token aberto.
		/// </summary>
		private async void btnValidarToken_Click(object sender, EventArgs e)
        {
            try
            {
                string token = txtTokenInstalacao.Text.Trim();
                // The previous status icon is cleared before the empty-input check, so an earlier
                // result icon never remains next to a new attempt.
                lblStatusTokenIcon.Image = null;

                if (string.IsNullOrWhiteSpace(token))
                {
                    MessageBox.Show(
						"Cole o código de instalação antes de validar.",
						"MiviTro Core",
						MessageBoxButtons.OK,
						MessageBoxIcon.Warning);
					txtTokenInstalacao.Focus();
					return;
                }

                btnValidarToken.Enabled = false;
                btnValidarToken.Text = "Validando...";
                // The button is disabled before the await so a second click cannot start another
                // validation while the first is pending; the finally block always re-enables it.
                SetStatusToken("◌", "Validando código...", "Aguarde um instante.", Color.FromArgb(37, 99, 235));

                bool ok = await TentarValidarTokenAsync(token);

                if (ok)
                {
                    SetStatusToken("✔", "Código validado!", "Redirecionando...", Color.FromArgb(16, 185, 129));
                    IrParaPreviewToken();
                }
                else
                {
                    SetStatusToken("✕", "Código inválido", "O código expirou, foi usado ou não existe.", Color.FromArgb(220, 38, 38));
                }
            }
            catch (Exception ex)
            {
				Console.WriteLine("FrmCadastroWizard btnValidarToken_Click Erro: " + ex.Message + " Trace: " + ex.StackTrace);
				// Exceptions here are treated as connection failures, distinct from a token the
				// server rejected, which reaches the else branch with ok false.
				SetStatusToken("✕", "Erro de conexão", "Não foi possível contatar o servidor.", Color.FromArgb(220, 38, 38));
			}
			finally
            {
                btnValidarToken.Enabled = true;
                btnValidarToken.Text = "  Validar Código";
                // The text and image are restored in the finally block because the text is
                // replaced with "Validando..." during the call; the leading spaces leave room for
                // the padlock image.
                btnValidarToken.Image = Resources.padlook;
            }
        }

		#region VARIÁVEIS_PRIVADAS

		/// <summary>Armazenadores internos preenchidos após validação de token.</summary>
		private int _tokenIdCorp = 0;
		private int _tokenIdUsuario = 0;
		private int _tokenIdDispositivo = 0;
		private string _tokenEmailCorp = "";
		private string _tokenEmailUsuario = "";
		private string _tokenSenhaUsuario = "";
		private string _tokenNomeUsuario = "";
		private string _tokenDescDispositivo = "";

		/// <summary>Cache dos dados carregados após validar a corporação no Portal.</summary>
		private int _idCorporacaoValidado = 0;
		private string _descricaoCorporacao = "";
		private string _nomePerfil = "";
		private string _slogan = "";

		#endregion

		#region CONTROLES

		private IContainer components = null;

		private Panel panHeader;
		private Label lblLogoTop;
		private Label lblHeaderTitle;
		private Label lblHeaderPipe;
		private Label lblHeaderSubtitle;
		private Button btnMinimize;
		private Button btnClose;
		private Panel panLeft;
		private Label lblBrandName;
		private Label lblTagline;
		private Label lblFeatureIcon1;
		private Label lblFeature1;
		private Label lblFeatureIcon2;
		private Label lblFeature2;
		private Label lblFeatureIcon3;
		private Label lblFeature3;
		private Label lblBrandBottom;
		private Label lblBrandBottomSub;
		private Panel panContent;
		private Panel panStepIndicator;
		private Label lblStep1Num;
		private Label lblStep1Title;
		private Label lblStep1Sub;
		private Panel panSeparator;
		private Label lblStep2Num;
		private Label lblStep2Title;
		private Label lblStep2Sub;
		private TabControl tabControlPrincipal;
		private TabPage tabCorporacao;
		private TabPage tabUsuario;
		private TabPage tabPreviewToken;
		private Label lblCorpHeading;
		private Label lblCorpDesc;
		private Panel panCredenciaisCorp;
		private Label lblEmailCorpTitle;
		private Label lblEmailCorpIcon;
		private TextBox txtEmailCorporacao;
		private Label lblSenhaCorpTitle;
		private Label lblSenhaCorpIcon;
		private TextBox txtSenhaCorporacao;
		private Panel panCredenciaisBottom;
		private Button btnValidar;
		private Panel panStatusBox;
		private Label lblStatusIcon;
		private Label lblStatusTitle;
		private Label lblStatusText;
		private LinkLabel lnkMostrarToken;
		private Panel panTokenBox;
		private Label lblTokenFieldTitle;
		private Label lblTokenFieldIcon;
		private TextBox txtTokenInstalacao;
		private Label lblTokenFieldHint;
		private Panel panTokenBottom;
		private Button btnValidarToken;
		private Panel panStatusTokenBox;
		private Label lblStatusTokenIcon;
		private Label lblStatusTokenTitle;
		private Label lblStatusTokenText;
		private LinkLabel lnkMostrarCredenciais;
		private Label lblUsuHeading;
		private Label lblUsuDesc;
		private Panel panUsuarioBox;
		private Label lblEmailUsuTitle;
		private Label lblEmailUsuIcon;
		private TextBox txtEmailUsuario;
		private Label lblSenhaUsuTitle;
		private Label lblSenhaUsuIcon;
		private TextBox txtSenhaUsuario;
		private Label lblDescricaoTitle;
		private Label lblDescricaoIcon;
		private TextBox txtDescricaoDispositivo;
		private Panel panInfoAlert2;
		private Label lblInfoIcon2;
		private Label lblInfoText2;
		private Panel panPreviewInner;
		private Label lblTokenIconBig;
		private Label lblTokenTitleBig;
		private Label lblTokenSubtitle;
		private Panel panTokenDataBox;
		private Label lblTokenEmpresa;
		private Label lblTokenUsuario;
		private Label lblTokenDispositivo;
		private Panel panFooter;
		private Button btnVoltar;
		private Button btnCancelar;
		private Button btnProximo;
		private Panel panPrincipal;
		private Panel panCredenciaisInfo;
		private Label lblInfoIcon1;
		private Label lblInfoText1;
		private Label lblHeaderTitle2;
		private Label lblImgLeftWin;
		private Label lblUsuarioEmailCorp;
		private Label lblUsuarioDescriCorp;

		#endregion
	}
}
