/*
 * This is a setup-time installer that validates an installation token, sets up a Windows service
 * and launches the app when setup finishes, and cleans up on uninstall. Before install, it reads
 * TOKEN_INSTALLACAO from the install context, posts it as JSON to a remote validation endpoint
 * and, if the token is accepted, stores it under HKLM. A rejected token aborts the install, while
 * a missing token lets it continue. On commit, it registers ObneLinSvc.exe as an automatic
 * LocalSystem service if none exists, reads the token back from the registry and starts
 * ObneLin.exe elevated with a --token argument. The registry key is the only state shared between
 * BeforeInstall, Committed and BeforeUninstall, and apart from validation failures every error is
 * written to the console and a temp log, then swallowed.
 */
using System;
using System.Collections;
using System.Configuration.Install;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.ServiceProcess;

namespace ObneLin
{
    /// <summary>
    /// RunInstaller(true) lets installer tools find and create this class through reflection.
    /// </summary>
    [System.ComponentModel.RunInstaller(true)]
    public class InstallerObneLin : Installer
    {
        private const string CLASS_NAME = "InstallerObneLin";

        // ── Constantes ────────────────────────────────────────────────────────
        private const string API_BASE = "https://tokens.example:8181";
        /// <summary>
        /// This HKLM subkey holds TokenInstalacao and TokenCriadoEm: BeforeInstall writes them,
        /// Committed reads them and BeforeUninstall deletes them, so writing here needs
        /// administrator rights.
        /// </summary>
        private const string REG_PATH = @"SOFTWARE\MiviTro Tecnology\MiviTro\ObneLin";
        private const string LOG_FILE_NAME = "ObneLinInstaller.log";
        /// <summary>
        /// Both executable names are combined with the folder of this installer assembly, not with
        /// a configured install path.
        /// </summary>
        private const string EXE_LAUNCH = "ObneLin.exe";
        private const string EXE_SERVICE = "ObneLinSvc.exe";
        /// <summary>
        /// The same name is used to look up, create and remove the service, and is also passed to
        /// Kill to match the service's process.
        /// </summary>
        private const string SERVICE_NAME = "ObneLinSvc";

        /// <summary>
        /// Nothing ever assigns this field, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public InstallerObneLin()
        {
            try
            {
                // Failures are printed and not rethrown, so the constructor always returns an
                // instance.
                InitializeComponent();
            }
            catch (Exception ex)
            {
                Console.WriteLine(CLASS_NAME + " InstallerObneLin Erro: " + ex.Message + " Trace: " + ex.StackTrace);
            }
        }

        /// <summary>
        /// base.Install raises BeforeInstall before doing its own work, so a token rejection
        /// surfaces here and is rethrown to make the framework roll back.
        /// </summary>
        public override void Install(IDictionary stateSaver)
        {
            try
            {
                base.Install(stateSaver);
            }
            catch (Exception ex)
            {
                Console.WriteLine(CLASS_NAME + " Install Erro: " + ex.Message + " Trace: " + ex.StackTrace);
                throw;
            }
        }

        // ── Eventos ───────────────────────────────────────────────────────────

        // BeforeInstall: valida o token antes de tudo
        private void InstallerMiviTroCenter_BeforeInstall(object sender, InstallEventArgs e)
        {
            try
            {
                // The value is null when the parameter was not passed on the installer's command
                // line or custom action data.
                string token = Context.Parameters["TOKEN_INSTALLACAO"];

                if (string.IsNullOrWhiteSpace(token))
                {
                    Log("BeforeInstall AVISO: sem token — o wizard abrirá no modo credenciais.");
                    // Without a token nothing is written, and Committed later launches the app
                    // with whatever the registry already holds, or with no arguments if nothing is
                    // there.
                    return; // sem token = wizard de credenciais, deixa passar
                }

                token = token.Trim();
                // Only a preview is logged, for example "abcdefghijk" logs as "abcdefgh...", while
                // a 5-character token is logged in full followed by "...".
                Log("BeforeInstall token recebido: " + token.Substring(0, Math.Min(8, token.Length)) + "...");

                string erro;
                // ValidarTokenApi never throws, and network, HTTP and parsing failures all come
                // back as false with a message.
                bool valid = ValidarTokenApi(token, out erro);

                if (!valid)
                {
                    Log("BeforeInstall token rejeitado pela API: " + erro);
                    throw new InstallException("Token de instalação inválido: " + erro);
                }

                // Grava no registry para consumo posterior
                GravarTokenNoRegistry(token);
                Log("BeforeInstall OK — token validado e gravado no registry.");
            }
            catch (InstallException)
            {
                // An InstallException is rethrown unchanged so the generic handler below does not
                // wrap it a second time.
                throw;
            }
            catch (Exception ex)
            {
                Console.WriteLine(CLASS_NAME + " InstallerMiviTroCenter_BeforeInstall Erro: " + ex.Message + " Trace: " + ex.StackTrace);
                Log("BeforeInstall erro fatal: " + ex.Message);
                // Any other failure is turned into an InstallException that keeps the original as
                // its inner exception, so it also aborts the install.
                throw new InstallException("Falha ao preparar a instalação: " + ex.Message, ex);
            }
        }

        // Committed: instala serviço e lança o app com o token via CLI
        private void InstallerMiviTro_Committed(object sender, InstallEventArgs e)
        {
            // Every failure in Committed is caught and logged, so the commit step is never
            // interrupted.
            try
            {
                // Paths are resolved next to this installer assembly, which must sit in the same
                // folder as ObneLin.exe and ObneLinSvc.exe.
                string instalarDir = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

                // 1. Instalar ObneLinSvc como serviço Windows
                InstalarServicoObneLin(instalarDir);

                // 2. Ler token do registry
                string token = LerTokenDoRegistry();

                // 3. Montar argumentos CLI para ObneLin.exe
                string args = string.IsNullOrWhiteSpace(token)
                    ? ""
                    : $"--token=\"{token}\"";

                string tokenLog = string.IsNullOrWhiteSpace(token) ? "(vazio)" : token.Substring(0, Math.Min(8, token.Length)) + "...";
                Log("Committed token lido do registry: " + tokenLog);

                // 4. Lançar ObneLin.exe passando o token diretamente
                string exePath = Path.Combine(instalarDir, EXE_LAUNCH);
                // If the app is missing, the method returns after the service step and nothing is
                // launched.
                if (!File.Exists(exePath))
                {
                    Log("Committed: ObneLin.exe não encontrado em " + instalarDir);
                    return;
                }

                // UseShellExecute must be true for the "runas" verb, which asks Windows to start
                // the process elevated, and a token abc becomes the argument --token="abc".
                var psi = new ProcessStartInfo
                {
                    FileName = exePath,
                    Arguments = args,
                    UseShellExecute = true,
                    Verb = "runas",
                };

                // Process.Start does not wait, so the installer neither tracks the launched
                // process nor checks how it exits.
                Process.Start(psi);
                Log($"Committed: ObneLin.exe lançado. token='{tokenLog}'");
            }
            catch (Exception ex)
            {
                Console.WriteLine(CLASS_NAME + " InstallerMiviTro_Committed Erro: " + ex.Message + " Trace: " + ex.StackTrace);
                Log("Committed erro: " + ex.Message);
            }
        }

        // BeforeUninstall: limpa registry e mata processos
        private void InstallerMiviTroCenter_BeforeUninstall(object sender, InstallEventArgs e)
        {
            try
            {
                // Names are given without ".exe" and are matched against every running process
                // with that name.
                Kill("ObneLin");
                Kill(SERVICE_NAME);
                Kill("ObneLinUp");

                // Remove o serviço que o Committed instalou; o controle de serviços só existe no
                // Windows, e uma falha aqui não impede a limpeza do registry.
                try
                {
                    // Uninstall runs only if the service is registered, and it is removed by name
                    // with a fresh context, because no saved state from InstalarServicoObneLin
                    // exists.
                    if (ServiceController.GetServices().Any(s => s.ServiceName.Equals(SERVICE_NAME, StringComparison.OrdinalIgnoreCase)))
                        new ServiceInstaller { ServiceName = SERVICE_NAME, Context = new InstallContext() }.Uninstall(null);
                }
                catch (Exception ex)
                {
                    Console.WriteLine(CLASS_NAME + " InstallerMiviTroCenter_BeforeUninstall Erro: " + ex.Message + " Trace: " + ex.StackTrace);
                    Log("BeforeUninstall serviço erro: " + ex.Message);
                }

                // Only the two values are deleted, and the registry key itself is left in place.
                LimparTokenDoRegistry();

                Log("BeforeUninstall OK — processos encerrados e registry limpo.");
            }
            catch (Exception ex)
            {
                // This outer catch means uninstall is never blocked by this handler.
                Console.WriteLine(CLASS_NAME + " InstallerMiviTroCenter_BeforeUninstall Erro: " + ex.Message + " Trace: " + ex.StackTrace);
                Log("BeforeUninstall erro: " + ex.Message);
            }
        }

        // ── Helpers ───────────────────────────────────────────────────────────

        private static void GravarTokenNoRegistry(string token)
        {
            try
            {
                // CreateSubKey opens the key if it already exists or creates the whole path if it
                // does not.
                using (var key = Microsoft.Win32.Registry.LocalMachine.CreateSubKey(REG_PATH))
                {
                    if (key == null) return;
                    key.SetValue("TokenInstalacao", token, Microsoft.Win32.RegistryValueKind.String);
                    // The timestamp uses local time in a 24-hour, sortable text format.
                    key.SetValue("TokenCriadoEm", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), Microsoft.Win32.RegistryValueKind.String);
                }
            }
            catch (Exception ex)
            {
                // Failures go only to the console, so the caller cannot tell that the token was
                // not stored.
                Console.WriteLine(CLASS_NAME + " GravarTokenNoRegistry Erro: " + ex.Message + " Trace: " + ex.StackTrace);
            }
        }

        /// <summary>
        /// This returns null when the key or value is missing, when the value is not a string, or
        /// when reading throws.
        /// </summary>
        private static string LerTokenDoRegistry()
        {
            try
            {
                using (var key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(REG_PATH))
                {
                    return key?.GetValue("TokenInstalacao") as string;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(CLASS_NAME + " LerTokenDoRegistry Erro: " + ex.Message + " Trace: " + ex.StackTrace);
                return null;
            }
        }

        private static void LimparTokenDoRegistry()
        {
            try
            {
                // The key is opened writable so values can be deleted, and if the key is absent
                // the null-conditional calls do nothing.
                using (var key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(REG_PATH, writable: true))
                {
                    // With throwOnMissingValue set to false, running uninstall again on
                    // already-cleared values does not throw.
                    key?.DeleteValue("TokenInstalacao", throwOnMissingValue: false);
                    key?.DeleteValue("TokenCriadoEm", throwOnMissingValue: false);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(CLASS_NAME + " LimparTokenDoRegistry Erro: " + ex.Message + " Trace: " + ex.StackTrace);
            }
        }

        // Instala ObneLinSvc.exe como serviço Windows automático
        private void InstalarServicoObneLin(string baseDir)
        {
            try
            {
                string svcPath = Path.Combine(baseDir, EXE_SERVICE);
                if (!File.Exists(svcPath))
                {
                    Log("Serviço: ObneLinSvc.exe não encontrado — pulando instalação.");
                    return;
                }

                // Verifica se já existe
                ServiceController existing = ServiceController.GetServices()
                    .FirstOrDefault(s => s.ServiceName.Equals(SERVICE_NAME, StringComparison.OrdinalIgnoreCase));

                // An existing service with this name is left untouched, whatever executable it
                // points to.
                if (existing != null)
                {
                    Log("Serviço: ObneLinSvc já existe — pulando instalação.");
                    return;
                }

                // ServiceInstaller takes the service account, LocalSystem here, from its parent
                // ServiceProcessInstaller.
                var processInstaller = new ServiceProcessInstaller
                {
                    Account = ServiceAccount.LocalSystem,
                };

                var serviceInstaller = new ServiceInstaller
                {
                    DisplayName = SERVICE_NAME,
                    Description = "ObneLinSvc — compartilhamento e sincronismo de área de trabalho",
                    ServiceName = SERVICE_NAME,
                    StartType = ServiceStartMode.Automatic,
                    Parent = processInstaller,
                };

                // Configura o caminho do executável via Context
                string[] cmdArgs = new[] { "/assemblypath=" + svcPath };
                // ServiceInstaller reads the "assemblypath" parameter from its Context as the
                // service binary path, and the empty first argument means no install log file is
                // used.
                var ctx = new InstallContext("", cmdArgs);
                serviceInstaller.Context = ctx;

                // The state dictionary is thrown away, so this install cannot be rolled back;
                // BeforeUninstall removes the service by its name.
                serviceInstaller.Install(new System.Collections.Specialized.ListDictionary());
                Log("Serviço: ObneLinSvc instalado com sucesso.");
            }
            catch (Exception ex)
            {
                Console.WriteLine(CLASS_NAME + " InstalarServicoObneLin Erro: " + ex.Message + " Trace: " + ex.StackTrace);
                Log("Serviço erro: " + ex.Message);
            }
        }

        // Chama /api/validar-token no servidor para validar o token antes de instalar
        private static bool ValidarTokenApi(string token, out string erro)
        {
            // The error message stays null only when validation succeeds.
            erro = null;
            try
            {
                // This assignment changes the TLS setting for the whole process, not just for this
                // request.
                System.Net.ServicePointManager.SecurityProtocol =
                    System.Net.SecurityProtocolType.Tls12;

                using (var http = new System.Net.Http.HttpClient())
                {
                    // When the timeout is exceeded an exception is thrown, which the catch below
                    // reports as a connection error.
                    http.Timeout = TimeSpan.FromSeconds(15);

                    var payload = new { token = token };
                    var serializer = new System.Web.Script.Serialization.JavaScriptSerializer();
                    // The anonymous object serializes to a JSON object with a single "token"
                    // property.
                    var json = serializer.Serialize(payload);
                    var content = new System.Net.Http.StringContent(json, System.Text.Encoding.UTF8, "application/json");

                    // Calling .Result blocks until the response arrives, because the installer
                    // event handler is synchronous.
                    var resp = http.PostAsync(
                        API_BASE + "/api/validar-token", content
                    ).Result;

                    var body = resp.Content.ReadAsStringAsync().Result;

                    if (resp.IsSuccessStatusCode)
                    {
                        // Deserializa resposta: { sucesso: bool, erro: string }
                        dynamic resultado = serializer.Deserialize<object>(body);

                        // For example, {"sucesso":true} returns true, while {"sucesso":false} or a
                        // missing key counts as rejection.
                        bool sucesso = resultado != null && resultado.ContainsKey("sucesso") && resultado["sucesso"] != null && Convert.ToBoolean(resultado["sucesso"]);

                        if (sucesso) return true;

                        string msgErro = resultado != null && resultado.ContainsKey("erro") && resultado["erro"] != null ? resultado["erro"].ToString() : null;

                        // A response like {"sucesso":false} with no "erro" field gets the default
                        // rejection text.
                        erro = msgErro ?? "Token rejeitado pelo servidor.";
                        return false;
                    }

                    // A non-2xx response such as 403 produces "HTTP 403 — " followed by the raw
                    // response body.
                    erro = "HTTP " + (int)resp.StatusCode + " — " + body;
                    return false;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(CLASS_NAME + " ValidarTokenApi Erro: " + ex.Message + " Trace: " + ex.StackTrace);
                erro = "Erro de conexão: " + ex.Message;
                return false;
            }
        }

        // Mata processos pelo nome (sem extensão .exe)
        private static void Kill(string nome)
        {
            try
            {
                // GetProcessesByName returns an empty array when nothing matches, so the loop
                // simply does nothing.
                var procs = Process.GetProcessesByName(nome);
                foreach (var p in procs)
                {
                    // Errors for one process are ignored, for example when it already exited or
                    // access is denied, so the remaining processes are still handled.
                    try { p.Kill(); } catch { }
                    // The wait is capped at 5000 ms per process, so a stubborn process delays
                    // uninstall by at most that long.
                    try { p.WaitForExit(5000); } catch { }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(CLASS_NAME + " Kill Erro: " + ex.Message + " Trace: " + ex.StackTrace);
            }
        }

        // Grava log em %TEMP%\ObneLinInstaller.log
        private static void Log(string msg)
        {
            try
            {
                // The log goes to the temp folder of the account running the installer, and it is
                // created if absent and appended to, never truncated.
                string logPath = Path.Combine(Path.GetTempPath(), LOG_FILE_NAME);
                File.AppendAllText(logPath, $"[{DateTime.Now:yyyy-MM-dd HH:mm:ss}] {msg}{Environment.NewLine}");
            }
            catch (Exception ex)
            {
                // If writing the log fails, the message goes only to the console.
                Console.WriteLine(CLASS_NAME + " Log Erro: " + ex.Message + " Trace: " + ex.StackTrace);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The handlers are attached here, and Committed fires only after the install phase of
        /// every installer has succeeded.
        /// </summary>
        private void InitializeComponent()
        {
            this.Committed += new InstallEventHandler(this.InstallerMiviTro_Committed);
            this.BeforeInstall += new InstallEventHandler(this.InstallerMiviTroCenter_BeforeInstall);
            this.BeforeUninstall += new InstallEventHandler(this.InstallerMiviTroCenter_BeforeUninstall);
        }
    }
}
