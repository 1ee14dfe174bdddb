/*
 * Tela runs one background STA thread with its own WinForms message loop. Every in-process wizard
 * is created and scripted on that thread. A 50 ms timer on the same thread answers each message
 * box with Resposta and records its text in Caixas. Processos runs command-line tools and clicks X
 * windows for the tests that launch ObneLin.exe as a process. ServidorFixo is a small HTTPS server
 * on a free loopback port that gives one fixed reply and counts connections. Parallel test runs
 * are disabled because Caixas, Resposta and the UI thread are shared static state.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Reflection;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace ObneLin.Tests
{
    /// <summary>
    /// Roda o wizard numa thread de interface própria e fecha as caixas de mensagem que ele abre,
    /// guardando o texto de cada uma.
    /// </summary>
    internal static class Tela
    {
        public const string IpPortal = "localhost";
        public const int PortaPortal = 8181;

        /// <summary>
        /// Written on the UI thread by FecharCaixas and cleared at the start of each Wizard call.
        /// Tests read it in order, one entry per box.
        /// </summary>
        public static readonly List<string> Caixas = new List<string>();
        /// <summary>
        /// Maps a box's text to the button it should close with. Wizard resets it to OK, and a
        /// script may swap it before a click.
        /// </summary>
        public static Func<string, DialogResult> Resposta;

        /// <summary>
        /// Created on the first use of Tela, so the whole test run shares one UI thread.
        /// </summary>
        private static readonly SynchronizationContext ui = Iniciar();

        private static SynchronizationContext Iniciar()
        {
            SynchronizationContext contexto = null;
            // The event makes Iniciar wait until the thread has assigned contexto; without it, it
            // could return null.
            var pronto = new ManualResetEventSlim();
            var thread = new Thread(() =>
            {
                contexto = new WindowsFormsSynchronizationContext();
                SynchronizationContext.SetSynchronizationContext(contexto);
                // The Tick runs on this thread's message loop, also while a modal box is pumping
                // it, so a wizard blocked in MessageBox.Show still gets its box answered.
                var timer = new System.Windows.Forms.Timer { Interval = 50 };
                timer.Tick += (s, e) => FecharCaixas();
                timer.Start();
                pronto.Set();
                // Runs without a main form until the process ends, and IsBackground keeps the
                // thread from holding the process open.
                Application.Run();
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            pronto.Wait();
            return contexto;
        }

        // A caixa de mensagem do Mono é um Form (MessageBoxForm) que guarda o texto em msgbox_text.
        private static void FecharCaixas()
        {
            foreach (Form caixa in Application.OpenForms.Cast<Form>().ToList())
            {
                // Skips other forms, hidden boxes and boxes already given a result. The timer can
                // fire again before a box closes, and this keeps each box from being counted
                // twice.
                if (caixa.GetType().Name != "MessageBoxForm" || !caixa.Visible || caixa.DialogResult != DialogResult.None)
                    continue;
                string texto = (string)caixa.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(caixa);
                Caixas.Add(texto);
                // Setting DialogResult on a modal form closes it, and that value becomes the
                // return of MessageBox.Show.
                caixa.DialogResult = Resposta(texto);
            }
        }

        /// <summary>Abre o wizard na thread de interface, roda o roteiro e fecha o wizard no fim.</summary>
        public static void Wizard(string token, Func<FrmCadastroWizard, Task> roteiro, string ip = IpPortal, int porta = PortaPortal)
        {
            // Carries the script's result or exception from the UI thread back to the test thread.
            var fim = new TaskCompletionSource<bool>();
            // The async lambda runs on the UI thread, and its awaits resume there because the
            // WinForms context is current.
            ui.Post(async _ =>
            {
                Caixas.Clear();
                Resposta = texto => DialogResult.OK;
                FrmCadastroWizard frm = null;
                try
                {
                    frm = new FrmCadastroWizard(ip, porta, token);
                    frm.Show();
                    await roteiro(frm);
                    fim.SetResult(true);
                }
                catch (Exception ex) { fim.SetException(ex); }
                finally { if (frm != null && !frm.IsDisposed) frm.Dispose(); }
            }, null);
            // Only the test thread blocks here, while the UI thread keeps pumping messages for up
            // to 60 s.
            if (!fim.Task.Wait(TimeSpan.FromSeconds(60)))
                throw new TimeoutException("O roteiro do wizard não terminou.");
            // GetResult rethrows the script's exception, such as an assertion failure, itself
            // rather than wrapped in an AggregateException.
            fim.Task.GetAwaiter().GetResult();
        }

        /// <summary>
        /// Polls every 50 ms and throws after 30 s. Because it awaits, the UI thread keeps
        /// processing messages between checks when a script calls it.
        /// </summary>
        public static async Task Ate(Func<bool> condicao)
        {
            var relogio = Stopwatch.StartNew();
            while (!condicao())
            {
                if (relogio.Elapsed > TimeSpan.FromSeconds(30))
                    throw new TimeoutException("Condição não atingida.");
                await Task.Delay(50);
            }
        }

        /// <summary>
        /// GetField returns null for an unknown name, so a misspelt control name ends in a
        /// NullReferenceException.
        /// </summary>
        public static T Campo<T>(this FrmCadastroWizard frm, string nome) =>
            (T)typeof(FrmCadastroWizard).GetField(nome, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(frm);

        /// <summary>
        /// Returns the method's own return value, for example the Task of an async handler, which
        /// the caller can await.
        /// </summary>
        public static object Chamar(this FrmCadastroWizard frm, string metodo, params object[] args) =>
            typeof(FrmCadastroWizard).GetMethod(metodo, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(frm, args);

        public static string Texto(this FrmCadastroWizard frm, string controle) => frm.Campo<Control>(controle).Text;

        public static void Digitar(this FrmCadastroWizard frm, string controle, string texto) => frm.Campo<TextBox>(controle).Text = texto;

        /// <summary>Clica no botão e espera o handler assíncrono devolver o botão habilitado.</summary>
        public static async Task Clicar(this FrmCadastroWizard frm, string botao)
        {
            var btn = frm.Campo<Button>(botao);
            btn.PerformClick();
            // Waits until the handler re-enables the button, or until the form is disposed, as
            // happens when finishing closes the wizard. A handler that never disables the button
            // lets this return at once.
            await Ate(() => btn.Enabled || frm.IsDisposed);
        }
    }

    /// <summary>Processos do ObneLin.exe e suas janelas no X (xdotool, pgrep).</summary>
    internal static class Processos
    {
        public static string Rodar(string programa, string argumentos)
        {
            var psi = new ProcessStartInfo(programa, argumentos) { UseShellExecute = false, RedirectStandardOutput = true };
            using (Process p = Process.Start(psi))
            {
                // Output is read before WaitForExit so a full pipe cannot stall the child process.
                string saida = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                return saida.Trim();
            }
        }

        /// <summary>
        /// Espera a janela e clica nela. O Mono dá a cada controle uma janela X com o seu texto, em Latin-1:
        /// o nome procurado fica em ASCII.
        /// </summary>
        public static void Clicar(string nome)
        {
            var relogio = Stopwatch.StartNew();
            string janela;
            // xdotool prints one window id per line and prints nothing when none match. The first
            // id is taken, and the search is retried every 200 ms for up to 30 s.
            while ((janela = Rodar("xdotool", $"search --name \"{nome}\"").Split('\n')[0]) == "")
            {
                if (relogio.Elapsed > TimeSpan.FromSeconds(30))
                    throw new TimeoutException("Janela não encontrada: " + nome);
                Thread.Sleep(200);
            }
            // Moves the pointer to 5,5 inside the window and clicks the left button there.
            Rodar("xdotool", $"mousemove --window {janela} 5 5 click 1");
        }
    }

    /// <summary>
    /// Servidor HTTPS que responde a qualquer requisição com o mesmo corpo (por padrão, um que não é JSON)
    /// e conta as conexões.
    /// Usa o certificado do Portal de testes (stubs/portal.sh).
    /// </summary>
    internal sealed class ServidorFixo : IDisposable
    {
        /// <summary>
        /// Port 0 lets the system pick a free port, which Porta reads back after Start.
        /// </summary>
        private readonly TcpListener escuta = new TcpListener(IPAddress.Loopback, 0);
        private readonly X509Certificate2 certificado;
        private readonly string resposta;
        /// <summary>
        /// A public field so that Interlocked can increment it by reference.
        /// </summary>
        public int Conexoes;

        public ServidorFixo(string resposta = "<html><body>Em manutenção</body></html>")
        {
            this.resposta = resposta;
            string pasta = Environment.GetEnvironmentVariable("PORTAL_CERTS") ?? "/tmp/obnelin-portal";
            string pfx = Path.Combine(pasta, "teste.pfx");
            // Builds teste.pfx from servidor.crt and servidor.key in the certificate folder, with
            // the same password the next line uses. It waits for openssl to exit before the file
            // is loaded.
            Process.Start(new ProcessStartInfo("openssl", "pkcs12 -export -certpbe PBE-SHA1-3DES -keypbe PBE-SHA1-3DES -macalg sha1 -in servidor.crt -inkey servidor.key -out teste.pfx -passout pass:teste")
            { WorkingDirectory = pasta, UseShellExecute = false }).WaitForExit();
            certificado = new X509Certificate2(pfx, "teste");
            escuta.Start();
            Task.Run(Aceitar);
        }

        public int Porta => ((IPEndPoint)escuta.LocalEndpoint).Port;

        private async Task Aceitar()
        {
            while (true)
            {
                TcpClient cliente;
                // AcceptTcpClientAsync throws once Dispose stops the listener, and that ends the
                // loop.
                try { cliente = await escuta.AcceptTcpClientAsync(); }
                catch { return; }
                // Counted before the TLS handshake, so a connection is counted even when the
                // handshake fails.
                Interlocked.Increment(ref Conexoes);
                // Each client is served on its own task, and an exception there does not fail the
                // test.
                _ = Task.Run(() => Responder(cliente));
            }
        }

        private void Responder(TcpClient cliente)
        {
            using (cliente)
            using (var ssl = new SslStream(cliente.GetStream()))
            {
                ssl.AuthenticateAsServer(certificado);
                var leitor = new StreamReader(ssl, Encoding.ASCII);
                int tamanho = 0;
                // Reads header lines up to the blank line that ends them. For example,
                // "Content-Length: 42" gives Substring(15) = " 42", which becomes 42.
                for (string linha = leitor.ReadLine(); !string.IsNullOrEmpty(linha); linha = leitor.ReadLine())
                    if (linha.StartsWith("Content-Length:", StringComparison.OrdinalIgnoreCase))
                        tamanho = int.Parse(linha.Substring(15).Trim());
                // Reads the request body and discards it, so every request gets the same answer.
                leitor.Read(new char[tamanho], 0, tamanho);
                byte[] corpo = Encoding.UTF8.GetBytes(resposta);
                // Content-Length counts the UTF-8 bytes, not the characters; the default body's
                // accented letters take two bytes each. Connection: close plus the disposal above
                // marks the end of the response.
                byte[] cabecalho = Encoding.ASCII.GetBytes($"HTTP/1.1 200 OK\r\nContent-Type: text/html\r\nContent-Length: {corpo.Length}\r\nConnection: close\r\n\r\n");
                ssl.Write(cabecalho);
                ssl.Write(corpo);
            }
        }

        public void Dispose() => escuta.Stop();
    }
}
