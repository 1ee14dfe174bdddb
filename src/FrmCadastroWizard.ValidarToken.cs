/*
 * Posts a token as JSON to the server's validar-token endpoint. When the reply reports success, it
 * copies the returned ids and text fields into the form's token fields and returns true. Any
 * exception returns false, so callers see only true or false.
 */
using System;
using System.Net.Http;
using System.Text;

namespace ObneLin
{
    public partial class FrmCadastroWizard : System.Windows.Forms.Form
    {
        private async System.Threading.Tasks.Task<bool> TentarValidarTokenAsync(string token)
        {
            try
            {
                string baseUrlApi = string.Format("https://{0}:{1}", _ipServer, _portaTcp);
                using (HttpClient client = new HttpClient())
                {
                    var payload = new { token = token };
                    var content = new StringContent(_jsonParser.Serialize(payload), Encoding.UTF8, "application/json");
                    
                    HttpResponseMessage resp = await client.PostAsync(baseUrlApi + "/api/validar-token", content);
                    string json = await resp.Content.ReadAsStringAsync();
                    
                    var result = _jsonParser.Deserialize<dynamic>(json);
                    
                    // Both a 2xx status and a true sucesso field are needed, so a failing status
                    // returns false whatever the body says.
                    if (resp.IsSuccessStatusCode && result["sucesso"])
                    {
                        // The ids are converted with no ContainsKey check; a value that cannot
                        // become an int throws into the catch, leaving any ids already assigned
                        // overwritten.
                        _tokenIdCorp = Convert.ToInt32(result["idCorporacao"]);
                        _tokenIdUsuario = Convert.ToInt32(result["idUsuario"]);
                        _tokenIdDispositivo = Convert.ToInt32(result["idDispositivo"]);
                        // Missing or null text fields become empty strings.
                        _tokenEmailCorp = (result.ContainsKey("emailCorporacao") ? result["emailCorporacao"] : null)?.ToString() ?? "";
                        _tokenEmailUsuario = (result.ContainsKey("emailUsuario") ? result["emailUsuario"] : null)?.ToString() ?? "";
                        _tokenSenhaUsuario = (result.ContainsKey("senhaUsuario") ? result["senhaUsuario"] : null)?.ToString() ?? "";
                        _tokenNomeUsuario = (result.ContainsKey("nomeUsuario") ? result["nomeUsuario"] : null)?.ToString() ?? "";
                        _tokenDescDispositivo = (result.ContainsKey("descricaoDispositivo") ? result["descricaoDispositivo"] : null)?.ToString() ?? "";
                        return true;
                    }
                    return false;
                }
            }
            catch (Exception ex)
            {
                // The error is only written to the console before returning false.
                Console.WriteLine("FrmCadastroWizard TentarValidarTokenAsync Erro: " + ex.Message + " Trace: " + ex.StackTrace);
                return false;
            }
        }
    }
}
