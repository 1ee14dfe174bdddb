/*
 * Checks a corporation's e-mail and password against the server when the validate button is
 * clicked, as the wizard's first step. Both fields must be filled before a JSON request is POSTed
 * to the validation endpoint. On success the returned id, description, profile name and slogan are
 * kept in form fields for later steps, and the next button is enabled. On failure the status area
 * shows the server's message or a generic one.
 */
using System;
using System.Drawing;
using System.Net.Http;
using System.Text;
using System.Windows.Forms;

namespace ObneLin
{
    public partial class FrmCadastroWizard : Form
    {
        // --- ETAPA 1: VALIDAÇÃO DA CORPORAÇÃO ---
        private async void btnValidar_Click(object sender, EventArgs e)
        {
            try
            {
                // The trimmed e-mail is both what is sent and what is stored in EmailCorporacao.
                string emailCorp = txtEmailCorporacao.Text.Trim();
                string senhaCorp = txtSenhaCorporacao.Text; // Senha não deve dar trim para não corromper

                // Each blank-field check returns before the button is disabled, so no request is
                // sent and the button keeps its normal state.
                if (string.IsNullOrWhiteSpace(emailCorp))
                {
                    MessageBox.Show("Informe o e-mail da corporação.", "MiviTro Core", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtEmailCorporacao.Focus();
                    return;
                }
                if (string.IsNullOrWhiteSpace(senhaCorp))
                {
                    MessageBox.Show("Informe a senha da corporação.", "MiviTro Core", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtSenhaCorporacao.Focus();
                    return;
                }

                // The finally block restores the button on every exit after this point, including
                // exceptions.
                btnValidar.Enabled = false;
                btnValidar.Text = "Validando...";
                lblStatusIcon.Image = null;
                SetStatus("◌", "Validando acesso...", "Aguarde um instante.", Color.FromArgb(37, 99, 235));

                string baseUrlApi = $"https://{_ipServer}:{_portaTcp}";

                using (var client = new HttpClient())
                {
                    var payload = new { email = emailCorp, senha = senhaCorp };
                    var content = new StringContent(_jsonParser.Serialize(payload), Encoding.UTF8, "application/json");
                    var resp = await client.PostAsync(baseUrlApi + "/api/validar-corporacao", content);
                    var json = await resp.Content.ReadAsStringAsync();
                    dynamic result = _jsonParser.Deserialize<dynamic>(json);

                    // Both a success HTTP status and a true "sucesso" flag are required, so a 200
                    // reply with sucesso false goes to the failure branch.
                    if (resp.IsSuccessStatusCode && result["sucesso"])
                    {
                        this.EmailCorporacao = emailCorp;
                        this._idCorporacaoValidado = Convert.ToInt32(result["idCorporacao"]);
                        // A missing or null optional key becomes an empty string. For example, a
                        // reply without "slogan" leaves _slogan as "".
                        this._descricaoCorporacao = (result.ContainsKey("descricaoCorporacao") ? result["descricaoCorporacao"] : null)?.ToString() ?? "";
                        this._nomePerfil = (result.ContainsKey("nomePerfil") ? result["nomePerfil"] : null)?.ToString() ?? "";
                        this._slogan = (result.ContainsKey("slogan") ? result["slogan"] : null)?.ToString() ?? "";

                        // --- MENSAGEM DE SUCESSO ---
                        SetStatus("✔", "Acesso validado!", _descricaoCorporacao, Color.FromArgb(16, 185, 129));
                        btnProximo.Enabled = true;
                    }
                    else
                    {
                        string erro = result != null && result.ContainsKey("erro") && result["erro"] != null ? result["erro"].ToString() : "Não foi possível validar os dados.";
                        SetStatus("✕", "Falha na validação", erro, Color.FromArgb(220, 38, 38));
                        // Disabling here means a failed retry blocks the next step even after an
                        // earlier success.
                        btnProximo.Enabled = false;
                    }
                }
            }
            catch (Exception ex)
            {
                // Request, parsing or conversion failures land here and leave btnProximo as it
                // was.
                Console.WriteLine("FrmCadastroWizard btnValidar_Click Erro: " + ex.Message + " Trace: " + ex.StackTrace);
                SetStatus("✕", "Erro de conexão", "Não foi possível contatar o servidor.", Color.FromArgb(220, 38, 38));
            }
            finally
            {
                btnValidar.Enabled = true;
                btnValidar.Text = "✔  Validar Acesso";
            }
        }
    }
}
