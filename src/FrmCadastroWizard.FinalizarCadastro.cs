/*
 * Collects the user e-mail, password and device description from the wizard, checks them, and
 * posts them with the corporate e-mail as JSON to the server's device-provisioning endpoint over
 * HTTPS. A successful reply fills the wizard's result properties with the returned ids, user name
 * and QR code, then closes the form with an OK result. Any other reply shows the server's error
 * text, and any exception is shown as a connection error. The finish button is disabled during the
 * request and restored afterwards.
 */
using System;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ObneLin
{
    public partial class FrmCadastroWizard : Form
    {
        // ------------------------------------------------------------------
        // Finalizar cadastro
        // ------------------------------------------------------------------
        private async Task FinalizarCadastroAsync()
        {
            try
            {
                string emailUsu = txtEmailUsuario.Text.Trim();
                // The password is not trimmed, so surrounding spaces are sent as typed, though an
                // all-whitespace password is still rejected below.
                string senhaUsu = txtSenhaUsuario.Text;
                string descDisp = txtDescricaoDispositivo.Text.Trim();

                // Checks run in order (e-mail, password, description); the first empty one warns,
                // focuses its box and returns before any request is made.
                if (string.IsNullOrWhiteSpace(emailUsu))
                {
                    MessageBox.Show("Informe o e-mail do usuário.", "MiviTro Core", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    txtEmailUsuario.Focus();
                    return;
                }

                if (string.IsNullOrWhiteSpace(senhaUsu))
                {
                    MessageBox.Show("Informe a senha do usuário.", "MiviTro Core", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    txtSenhaUsuario.Focus();
                    return;
                }

                if (string.IsNullOrWhiteSpace(descDisp))
                {
                    MessageBox.Show("Informe a descrição do dispositivo.", "MiviTro Core", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    txtDescricaoDispositivo.Focus();
                    return;
                }

                // Disabling the button keeps a second click from starting another request while
                // this one is awaited.
                btnProximo.Enabled = false;
                btnProximo.Text = "Finalizando...";

                string baseUrlApi = $"https://{_ipServer}:{_portaTcp}";

                using (var client = new HttpClient())
                {
                    // The device name is sent as the user's e-mail.
                    var payload = new
                    {
                        emailCorporacao = txtEmailCorporacao.Text.Trim(),
                        senhaUsuario = senhaUsu,
                        emailUsuario = emailUsu,
                        nomeDispositivo = emailUsu,
                        descricaoDispositivo = descDisp
                    };

                    var content = new StringContent(_jsonParser.Serialize(payload), Encoding.UTF8, "application/json");
                    var resp = await client.PostAsync(baseUrlApi + "/api/provisionar-dispositivo", content);
                    string json = await resp.Content.ReadAsStringAsync();
                    dynamic result = _jsonParser.Deserialize<object>(json);

                    // Both a 2xx status and a true sucesso flag are needed; on a failed status, &&
                    // skips reading sucesso.
                    if (resp.IsSuccessStatusCode && result["sucesso"])
                    {
                        IdCorporacao = Convert.ToInt32(result["idCorporacao"]);
                        IdUsuario = Convert.ToInt32(result["idUsuario"]);
                        IdDispositivo = Convert.ToInt32(result["idDispositivo"]);
                        // A missing or null nomeUsuario falls back to the typed e-mail, and a
                        // missing QR code becomes an empty string.
                        NomeUsuario = (result.ContainsKey("nomeUsuario") ? result["nomeUsuario"] : null)?.ToString() ?? emailUsu;
                        QrCodeBase64 = (result.ContainsKey("qrCodeBase64") ? result["qrCodeBase64"] : null)?.ToString() ?? "";

                        EmailCorporacao = txtEmailCorporacao.Text.Trim();
                        EmailUsuario = emailUsu;
                        DescricaoDispositivo = descDisp;

                        MessageBox.Show("Cadastro concluído com sucesso!\n\nO dispositivo foi registrado e já está pronto para uso.", "MiviTro Core", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }
                    else
                    {
                        // A null result or an absent or null erro shows the generic message
                        // instead.
                        string erro = result != null && result.ContainsKey("erro") && result["erro"] != null ? result["erro"].ToString() : "Não foi possível concluir o cadastro.";
                        MessageBox.Show(erro, "MiviTro Core", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception in the try, including a failed id conversion, ends up here and is
                // reported as a connection error.
                Console.WriteLine("FrmCadastroWizard FinalizarCadastroAsync Erro: " + ex.Message + " Trace: " + ex.StackTrace);
                MessageBox.Show("Erro de conexão com o servidor:\n\n" + ex.Message, "MiviTro Core", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            finally
            {
                // Runs on every exit, including the validation returns and after Close, so the
                // text is reset even when it never changed.
                btnProximo.Enabled = true;
                btnProximo.Text = "Finalizar";
            }
        }
    }
}
