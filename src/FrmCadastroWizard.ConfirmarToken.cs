/*
 * Sends the installation token to the server's confirm endpoint and, when the server accepts it,
 * copies the returned identifiers into the form's public properties and closes the wizard with OK.
 * A refusal shows the server's message and sends the user back to the corporation step, while an
 * exception only reports the error.
 */
using System;
using System.Windows.Forms;

namespace ObneLin
{
    public partial class FrmCadastroWizard : Form
    {
        private async System.Threading.Tasks.Task ConfirmarTokenAsync()
        {
            try
            {
                // Disabling Próximo while the request is awaited keeps a second click from sending
                // the token twice.
                btnProximo.Enabled = false;
                btnProximo.Text = "Confirmando...";
                // The code last validated is the one in the text box; Load copies a start-up token into it.
                string token = txtTokenInstalacao.Text.Trim();
                if (string.IsNullOrWhiteSpace(token))
                {
                    MessageBox.Show("Token não encontrado. Volte e valide um código novamente.", "MiviTro Core", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    btnProximo.Enabled = true;
                    btnProximo.Text = "✔ Confirmar";
                    return;
                }
                string baseUrlApi = string.Format("https://{0}:{1}", _ipServer, _portaTcp);
                using (var client = new System.Net.Http.HttpClient())
                {
                    var payload = new { token = token, nomeDispositivo = Environment.MachineName, systemUid = "" };
                    var content = new System.Net.Http.StringContent(_jsonParser.Serialize(payload), System.Text.Encoding.UTF8, "application/json");
                    var resp = await client.PostAsync(baseUrlApi + "/api/confirmar-token", content);
                    string json = await resp.Content.ReadAsStringAsync();
                    dynamic result = _jsonParser.Deserialize<dynamic>(json);
                    // Both the HTTP status and the body's sucesso flag must be true; a failed
                    // status still has its body read so the server's erro text can be shown.
                    if (resp.IsSuccessStatusCode && result["sucesso"])
                    {
                        IdCorporacao = Convert.ToInt32(result["idCorporacao"]);
                        IdUsuario = Convert.ToInt32(result["idUsuario"]);
                        IdDispositivo = Convert.ToInt32(result["idDispositivo"]);
                        // When the response has no nomeUsuario, the name saved from the earlier
                        // token validation is used instead.
                        NomeUsuario = (result.ContainsKey("nomeUsuario") ? result["nomeUsuario"] : null)?.ToString() ?? _tokenNomeUsuario;
                        QrCodeBase64 = (result.ContainsKey("qrCodeBase64") ? result["qrCodeBase64"] : null)?.ToString() ?? "";
                        // The emails and the device description are not in this response; they
                        // come from the values kept when the token was validated.
                        EmailCorporacao = _tokenEmailCorp;
                        EmailUsuario = _tokenEmailUsuario;
                        DescricaoDispositivo = _tokenDescDispositivo;
                        MessageBox.Show("Instalação confirmada com sucesso!", "MiviTro Core", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // The caller gets OK only here, after every property above is set.
                        DialogResult = DialogResult.OK; Close();
                    }
                    else
                    {
                        string erro = result != null && result.ContainsKey("erro") && result["erro"] != null ? result["erro"].ToString() : "Não foi possível confirmar o token.";
                        MessageBox.Show(erro, "MiviTro Core", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        IrParaCorporacao(false);
                    }
                }
            }
            catch (Exception ex) { Console.WriteLine("FrmCadastroWizard ConfirmarTokenAsync Erro: " + ex.Message + " Trace: " + ex.StackTrace); MessageBox.Show("Erro de conexão:\n" + ex.Message, "MiviTro Core", MessageBoxButtons.OK, MessageBoxIcon.Warning); }
            // A refusal has already returned to step 1, which leaves Próximo as IrParaCorporacao set it.
            finally { if (tabControlPrincipal.SelectedIndex == TAB_PREVIEW) { btnProximo.Enabled = true; btnProximo.Text = "✔ Confirmar"; } }
        }
    }
}
