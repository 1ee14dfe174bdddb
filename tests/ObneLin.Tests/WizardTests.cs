/*
 * Drives the real FrmCadastroWizard in process through Tela, reaching private controls and methods
 * by name. Most tests run against the test Portal on localhost:8181. Some use a ServidorFixo on
 * its own port to send a non-JSON or incomplete reply. Three paths are covered: corporate
 * credentials followed by the user step (tab 0, then tab 1, then finish); an install code passed
 * at start or typed in, which opens the preview on tab 2 for confirmation; and the cancel,
 * minimize and painting behaviour. Assertions read label texts, the tab index, Tela.Caixas in
 * order, and the result properties after the form closes with OK. The outcomes depend on the
 * Portal's data, where codes are valid, expired or single-use.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace ObneLin.Tests
{
    /// <summary>O wizard real, com o Portal de testes (stubs/portal.sh) rodando em localhost:8181.</summary>
    public class WizardTests
    {
        private const string EmailCorp = "contato@acme.example";
        private const string SenhaCorp = "acme-2026";
        private const string CodigoValido = "fd00031348f89d1d7fb831a8ddec673c";
        private const string CodigoConfirmar = "5b1c2d3e4f5061728394a5b6c7d8e9f0";
        private const string CodigoExpirado = "0e7a11b2c3d4e5f60718293a4b5c6d7e";
        private const string CodigoDigitado = "843ae6960ad2146b5451817ab7f5c616";

        /// <summary>
        /// Tab 0 holds the corporate credentials, tab 1 the user step and tab 2 the code preview.
        /// </summary>
        private static int Aba(FrmCadastroWizard frm) => frm.Campo<TabControl>("tabControlPrincipal").SelectedIndex;

        /// <summary>
        /// The credentials panel is not visible right after Show, so the script waits for it before
        /// typing.
        /// </summary>
        private static async Task ValidarCorporacao(FrmCadastroWizard frm, string senha = SenhaCorp)
        {
            await Tela.Ate(() => frm.Campo<Panel>("panCredenciaisCorp").Visible);
            frm.Digitar("txtEmailCorporacao", EmailCorp);
            frm.Digitar("txtSenhaCorporacao", senha);
            // Clicar returns only after the validation handler re-enables btnValidar, so the
            // status labels are final for the next assertion.
            await frm.Clicar("btnValidar");
        }

        [Fact]
        public void ValidarCorporacao_AcessoValidadoHabilitaProximo()
        {
            Tela.Wizard(null, async frm =>
            {
                // Próximo stays disabled until the corporation has been validated.
                Assert.False(frm.Campo<Button>("btnProximo").Enabled);
                await ValidarCorporacao(frm);
                Assert.Equal("Acesso validado!", frm.Texto("lblStatusTitle"));
                Assert.Equal("ACME Indústria e Comércio Ltda", frm.Texto("lblStatusText"));
                Assert.True(frm.Campo<Button>("btnProximo").Enabled);
            });
        }

        [Fact]
        public void Rejeicoes_MostramOErroDoServidor()
        {
            Tela.Wizard(null, async frm =>
            {
                // A wrong password shows the server's erro text in the status label and leaves
                // Próximo disabled.
                await ValidarCorporacao(frm, "senha-errada");
                Assert.Equal("Falha na validação", frm.Texto("lblStatusTitle"));
                Assert.Equal("E-mail ou senha da corporação inválidos.", frm.Texto("lblStatusText"));
                Assert.False(frm.Campo<Button>("btnProximo").Enabled);

                await ValidarCorporacao(frm);
                await frm.Clicar("btnProximo");
                frm.Digitar("txtEmailUsuario", "ana@acme.example");
                frm.Digitar("txtSenhaUsuario", "errada");
                frm.Digitar("txtDescricaoDispositivo", "Notebook");
                // Calling the method directly and awaiting it puts its message box in Caixas
                // before the assertion. A rejected user leaves the wizard open.
                await (Task)frm.Chamar("FinalizarCadastroAsync");
                Assert.Equal(new[] { "Usuário ou senha inválidos para esta corporação." }, Tela.Caixas);
                Assert.False(frm.IsDisposed);
            });
        }

        [Fact]
        public void CorpoQueNaoEJson_MostraErroDeConexao()
        {
            // The default HTML body cannot be parsed as JSON, so the wizard reports a connection
            // error. Exactly one connection shows it sent a single request and did not retry.
            using (var servidor = new ServidorFixo())
            {
                Tela.Wizard(null, async frm =>
                {
                    await ValidarCorporacao(frm);
                    Assert.Equal("Erro de conexão", frm.Texto("lblStatusTitle"));
                    Assert.Equal(1, servidor.Conexoes);
                }, porta: servidor.Porta);
            }
        }

        [Fact]
        public void SucessoSemCamposDeTexto_UsaOsValoresPadraoEConclui()
        {
            // The body reports success with ids but has no text fields, so it exercises the
            // wizard's defaults for missing values.
            using (var servidor = new ServidorFixo("{\"sucesso\":true,\"idCorporacao\":1,\"idUsuario\":10,\"idDispositivo\":100}"))
            {
                Tela.Wizard(CodigoValido, async frm =>
                {
                    // Waits for the preview or for a message box, so that a rejection ends the
                    // wait as well.
                    await Tela.Ate(() => Aba(frm) == 2 || Tela.Caixas.Count > 0);
                    // Without nomeUsuario, the label shows only its prefix.
                    Assert.Equal("Usuário: ", frm.Texto("lblTokenUsuario"));
                    // On the preview, btnProximo confirms the code, and the fixed server answers
                    // that request with the same body.
                    await frm.Clicar("btnProximo");
                    Assert.Equal(DialogResult.OK, frm.DialogResult);
                    Assert.Equal(new[] { "", "" }, new[] { frm.NomeUsuario, frm.QrCodeBase64 });
                }, porta: servidor.Porta);

                // The same fixed body now answers both the corporate validation and the device
                // registration.
                Tela.Wizard(null, async frm =>
                {
                    await ValidarCorporacao(frm);
                    Assert.Equal("Acesso validado!", frm.Texto("lblStatusTitle"));
                    await frm.Clicar("btnProximo");
                    frm.Digitar("txtEmailUsuario", "ana@acme.example");
                    frm.Digitar("txtSenhaUsuario", "ana-2026");
                    frm.Digitar("txtDescricaoDispositivo", "Notebook");
                    await frm.Clicar("btnProximo");
                    Assert.Equal(DialogResult.OK, frm.DialogResult);
                    // Without nomeUsuario, NomeUsuario falls back to the typed user e-mail, and a
                    // missing qrCodeBase64 becomes an empty string.
                    Assert.Equal(new[] { "ana@acme.example", "" }, new[] { frm.NomeUsuario, frm.QrCodeBase64 });
                }, porta: servidor.Porta);
            }
        }

        [Fact]
        public void CamposVazios_AvisamENadaEnviam()
        {
            using (var servidor = new ServidorFixo())
            {
                Tela.Wizard(null, async frm =>
                {
                    await Tela.Ate(() => frm.Campo<Panel>("panCredenciaisCorp").Visible);
                    // Each check stops at the first empty field. With both fields empty, only the
                    // e-mail warning appears; the next click, with the e-mail filled, gives the
                    // password warning. The status label keeps its initial text.
                    await frm.Clicar("btnValidar");
                    frm.Digitar("txtEmailCorporacao", EmailCorp);
                    await frm.Clicar("btnValidar");
                    Assert.Equal("Aguardando validação...", frm.Texto("lblStatusTitle"));

                    // Link handlers are called with a null sender and null arguments.
                    frm.Chamar("lnkMostrarToken_LinkClicked", null, null);
                    await frm.Clicar("btnValidarToken");
                    Assert.Equal("Aguardando o código...", frm.Texto("lblStatusTokenTitle"));

                    // IrParaUsuario moves to the user step without validation. Each
                    // FinalizarCadastroAsync call then reports the first field still empty.
                    frm.Chamar("IrParaUsuario");
                    await (Task)frm.Chamar("FinalizarCadastroAsync");
                    frm.Digitar("txtEmailUsuario", "ana@acme.example");
                    await (Task)frm.Chamar("FinalizarCadastroAsync");
                    frm.Digitar("txtSenhaUsuario", "ana-2026");
                    await (Task)frm.Chamar("FinalizarCadastroAsync");

                    Assert.Equal(new[]
                    {
                        "Informe o e-mail da corporação.", "Informe a senha da corporação.",
                        "Cole o código de instalação antes de validar.",
                        "Informe o e-mail do usuário.", "Informe a senha do usuário.", "Informe a descrição do dispositivo."
                    }, Tela.Caixas);
                    // No connection means none of these checks reached the network.
                    Assert.Equal(0, servidor.Conexoes);
                }, porta: servidor.Porta);
            }
        }

        [Fact]
        public void PassoDoUsuario_MostraACorporacaoEVoltarDesabilitaProximo()
        {
            Tela.Wizard(null, async frm =>
            {
                await ValidarCorporacao(frm);
                await frm.Clicar("btnProximo");
                Assert.Equal(1, Aba(frm));
                Assert.Equal("ACME Indústria e Comércio Ltda", frm.Texto("lblUsuarioDescriCorp"));
                Assert.Equal(EmailCorp, frm.Texto("lblUsuarioEmailCorp"));
                Assert.Equal("Finalizar", frm.Texto("btnProximo"));

                // Going back to tab 0 disables Próximo again, so the corporation must be validated
                // once more.
                frm.Campo<Button>("btnVoltar").PerformClick();
                Assert.Equal(0, Aba(frm));
                Assert.False(frm.Campo<Button>("btnProximo").Enabled);
            });
        }

        [Fact]
        public void Finalizar_PreencheOResultadoEFechaComOK()
        {
            Tela.Wizard(null, async frm =>
            {
                await ValidarCorporacao(frm);
                await frm.Clicar("btnProximo");
                frm.Digitar("txtEmailUsuario", "ana@acme.example");
                frm.Digitar("txtSenhaUsuario", "ana-2026");
                frm.Digitar("txtDescricaoDispositivo", "Notebook da sala 3");
                // On the user step, btnProximo reads "Finalizar" and finishes. Clicar returns once
                // the form is disposed.
                await frm.Clicar("btnProximo");

                Assert.True(frm.IsDisposed);
                Assert.Equal(DialogResult.OK, frm.DialogResult);
                Assert.StartsWith("Cadastro concluído com sucesso!", Assert.Single(Tela.Caixas));
                Assert.Equal(1, frm.IdCorporacao);
                Assert.Equal(10, frm.IdUsuario);
                // The Portal gives each new device the largest device or code id plus one and
                // keeps it in memory, so the id is above 103 and keeps growing while the Portal
                // runs.
                Assert.True(frm.IdDispositivo > 103);
                Assert.Equal("Ana Souza", frm.NomeUsuario);
                Assert.Equal(EmailCorp, frm.EmailCorporacao);
                Assert.Equal("ana@acme.example", frm.EmailUsuario);
                Assert.Equal("Notebook da sala 3", frm.DescricaoDispositivo);
                // The bytes 0x89 'P' 'N' 'G' are the PNG file signature, so the QR code arrives as
                // a PNG image.
                Assert.Equal(new byte[] { 0x89, 0x50, 0x4E, 0x47 }, new ArraySegment<byte>(Convert.FromBase64String(frm.QrCodeBase64), 0, 4));
            });
        }

        [Fact]
        public void Links_AlternamEntreCredenciaisECodigo()
        {
            Tela.Wizard(null, async frm =>
            {
                await Tela.Ate(() => frm.Campo<Panel>("panCredenciaisCorp").Visible);
                // Each link shows one panel, hides the other and shows the opposite link.
                frm.Chamar("lnkMostrarToken_LinkClicked", null, null);
                Assert.True(frm.Campo<Panel>("panTokenBox").Visible);
                Assert.False(frm.Campo<Panel>("panCredenciaisCorp").Visible);
                Assert.True(frm.Campo<LinkLabel>("lnkMostrarCredenciais").Visible);

                frm.Chamar("lnkMostrarCredenciais_LinkClicked", null, null);
                Assert.True(frm.Campo<Panel>("panCredenciaisCorp").Visible);
                Assert.False(frm.Campo<Panel>("panTokenBox").Visible);
            });
        }

        [Fact]
        public void CodigoDigitado_ValidoAbreOPreviewEInvalidoNao()
        {
            Tela.Wizard(null, async frm =>
            {
                await Tela.Ate(() => frm.Campo<Panel>("panCredenciaisCorp").Visible);
                frm.Chamar("lnkMostrarToken_LinkClicked", null, null);
                // An expired code keeps tab 0 and shows "Código inválido"; the valid code then
                // opens tab 2 with the preview filled in.
                frm.Digitar("txtTokenInstalacao", CodigoExpirado);
                await frm.Clicar("btnValidarToken");
                Assert.Equal("Código inválido", frm.Texto("lblStatusTokenTitle"));
                Assert.Equal(0, Aba(frm));

                frm.Digitar("txtTokenInstalacao", CodigoValido);
                await frm.Clicar("btnValidarToken");
                Assert.Equal(2, Aba(frm));
                Assert.Equal("Empresa: contato@acme.example", frm.Texto("lblTokenEmpresa"));
                Assert.Equal("Usuário: Ana Souza", frm.Texto("lblTokenUsuario"));
                Assert.Equal("Dispositivo: Notebook da recepção", frm.Texto("lblTokenDispositivo"));
            });
        }

        [Fact]
        public void TokenNaPartida_AbreOPreview()
        {
            Tela.Wizard(CodigoValido, async frm =>
            {
                // A code given at start is validated on its own without any box, and the button
                // turns into Confirmar.
                await Tela.Ate(() => Aba(frm) == 2);
                Assert.Equal("Usuário: Ana Souza", frm.Texto("lblTokenUsuario"));
                Assert.Equal("✔ Confirmar", frm.Texto("btnProximo"));
                Assert.Empty(Tela.Caixas);
            });
        }

        [Fact]
        public void TokenInvalidoNaPartida_AvisaEAbreEmailESenha()
        {
            Tela.Wizard(CodigoExpirado, async frm =>
            {
                // An invalid code at start produces one warning box, then falls back to the
                // credentials panel with Próximo disabled.
                await Tela.Ate(() => Tela.Caixas.Count == 1 && !frm.Campo<Panel>("panTokenBox").Visible);
                Assert.Equal(0, Aba(frm));
                Assert.True(frm.Campo<Panel>("panCredenciaisCorp").Visible);
                Assert.False(frm.Campo<Button>("btnProximo").Enabled);
                Assert.StartsWith("O código de instalação informado é inválido", Assert.Single(Tela.Caixas));
            });
        }

        [Fact]
        public void ConfirmarCodigo_FechaComOKESegundoUsoERecusado()
        {
            FrmCadastroWizard primeiro = null;
            Tela.Wizard(CodigoConfirmar, async segundo =>
            {
                // Dois wizards validam o mesmo código; o segundo a confirmar é recusado.
                await Tela.Ate(() => Aba(segundo) == 2);
                // Both forms validate the same code before either confirms, so the Portal's used
                // flag comes into play only at confirmation. This form closes itself on success
                // and is checked after the script.
                primeiro = new FrmCadastroWizard(Tela.IpPortal, Tela.PortaPortal, CodigoConfirmar);
                primeiro.Show();
                await Tela.Ate(() => Aba(primeiro) == 2);
                await primeiro.Clicar("btnProximo");

                Assert.Equal(DialogResult.OK, primeiro.DialogResult);
                Assert.Equal(new[] { 1, 11, 102 }, new[] { primeiro.IdCorporacao, primeiro.IdUsuario, primeiro.IdDispositivo });
                Assert.Equal("Bruno Lima", primeiro.NomeUsuario);
                Assert.Equal("bruno@acme.example", primeiro.EmailUsuario);
                Assert.Equal("Desktop do almoxarifado", primeiro.DescricaoDispositivo);
                Assert.NotEmpty(primeiro.QrCodeBase64);

                // Called directly on the second form: the Portal refuses the used code, and the
                // wizard returns to tab 0 with Próximo disabled and its normal text.
                await (Task)segundo.Chamar("ConfirmarTokenAsync");
                // Boxes from both forms land in the shared Caixas in order: the first form's
                // success, then the second form's rejection.
                Assert.Equal(new[] { "Instalação confirmada com sucesso!", "Código de instalação já utilizado." }, Tela.Caixas);
                Assert.Equal(0, Aba(segundo));
                Assert.False(segundo.IsDisposed);
                Assert.False(segundo.Campo<Button>("btnProximo").Enabled);
                Assert.Equal("Próximo  >", segundo.Texto("btnProximo"));
            });
            Assert.True(primeiro.IsDisposed);
        }

        [Fact]
        public void CodigoDigitadoAposTokenInvalido_ConfirmaOCodigoValidado()
        {
            Tela.Wizard(CodigoExpirado, async frm =>
            {
                await Tela.Ate(() => Tela.Caixas.Count == 1 && !frm.Campo<Panel>("panTokenBox").Visible);
                frm.Chamar("lnkMostrarToken_LinkClicked", null, null);
                // The typed code replaces the invalid one given at start, and 104 is the device id
                // the Portal returns for the typed code.
                frm.Digitar("txtTokenInstalacao", CodigoDigitado);
                await frm.Clicar("btnValidarToken");
                await frm.Clicar("btnProximo");
                Assert.Equal(DialogResult.OK, frm.DialogResult);
                Assert.Equal(104, frm.IdDispositivo);
            });
        }

        [Fact]
        public void CancelarEFechar_PedemConfirmacao()
        {
            Tela.Wizard(null, async frm =>
            {
                await Tela.Ate(() => frm.Campo<Panel>("panCredenciaisCorp").Visible);
                // Answering No keeps the form open; Yes on the close button then closes it with
                // Cancel. Both buttons ask the same question.
                Tela.Resposta = texto => DialogResult.No;
                frm.Campo<Button>("btnCancelar").PerformClick();
                Assert.False(frm.IsDisposed);

                Tela.Resposta = texto => DialogResult.Yes;
                frm.Campo<Button>("btnClose").PerformClick();
                Assert.True(frm.IsDisposed);
                Assert.Equal(DialogResult.Cancel, frm.DialogResult);
                Assert.Equal(2, Tela.Caixas.Count);
                Assert.All(Tela.Caixas, texto => Assert.StartsWith("Deseja realmente cancelar o cadastro?", texto));
            });
        }

        [Fact]
        public void Minimizar_MinimizaAJanela()
        {
            Tela.Wizard(null, async frm =>
            {
                await Tela.Ate(() => frm.Campo<Panel>("panCredenciaisCorp").Visible);
                // Setting Normal first makes minimizing a real change of state.
                frm.WindowState = FormWindowState.Normal;
                frm.Campo<Button>("btnMinimize").PerformClick();
                // Sem gerenciador de janelas o X não minimiza; o Mono guarda o estado pedido em window_state.
                Assert.Equal(FormWindowState.Minimized, typeof(Form).GetField("window_state", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(frm));
            });
        }

        [Fact]
        public void Pintura_BordaDoFormularioECantosArredondados()
        {
            Tela.Wizard(null, async frm =>
            {
                using (var imagem = new Bitmap(frm.ClientSize.Width, frm.ClientSize.Height))
                {
                    // The left edge at mid height and the bottom-right pixel must both be the
                    // form's border color.
                    frm.DrawToBitmap(imagem, new Rectangle(Point.Empty, imagem.Size));
                    Assert.Equal(Color.FromArgb(0, 120, 215).ToArgb(), imagem.GetPixel(0, imagem.Height / 2).ToArgb());
                    Assert.Equal(Color.FromArgb(0, 120, 215).ToArgb(), imagem.GetPixel(imagem.Width - 1, imagem.Height - 1).ToArgb());
                }

                foreach (string nome in new[] { "lblStep1Num", "btnProximo", "panCredenciaisCorp" })
                {
                    var controle = frm.Campo<Control>(nome);
                    // Region is assigned only when the control paints, as
                    // SetRadiusComponentesBotoes does, so the test waits for the first paint.
                    await Tela.Ate(() => controle.Region != null);
                    // The corner at 0,0 falls outside the rounded shape, while the centre falls
                    // inside it.
                    Assert.False(controle.Region.IsVisible(0, 0), nome);
                    Assert.True(controle.Region.IsVisible(controle.Width / 2, controle.Height / 2), nome);
                }
                // Raio 50 no número do passo: o círculo corta bem mais que o canto de raio 6.
                Assert.False(frm.Campo<Control>("lblStep1Num").Region.IsVisible(4, 4));
                // With radius 6 the corner arc has diameter 12 and centre 6,6; the point 4,4 lies
                // about 2.8 from that centre, well within 6, so it stays inside.
                Assert.True(frm.Campo<Control>("btnProximo").Region.IsVisible(4, 4));
            });
        }
    }
}
