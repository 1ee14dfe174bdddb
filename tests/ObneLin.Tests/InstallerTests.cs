/*
 * Raises InstallerObneLin's protected event methods directly through reflection, with an
 * InstallContext built from KEY=value strings. It then checks the effect in two HKLM registry
 * values and in the installer log in the temp folder. The constructor and Dispose both delete the
 * two token values, so each test starts and ends without them. inicioDoLog records the log size
 * when the test object is created, so LogNovo returns only what that test wrote. The tests share
 * the registry key and the log, which is why parallel runs are disabled in Tela.cs.
 */
using System;
using System.Collections;
using System.Configuration.Install;
using System.IO;
using System.Reflection;
using System.Runtime.ExceptionServices;
using Microsoft.Win32;
using Xunit;

namespace ObneLin.Tests
{
    /// <summary>
    /// InstallerObneLin com os eventos levantados como o host (stubs/InstallUtil) os levanta,
    /// contra o Portal de testes em tokens.example:8181.
    /// </summary>
    public class InstallerTests : IDisposable
    {
        private const string RegPath = @"SOFTWARE\MiviTro Tecnology\MiviTro\ObneLin";
        private const string CodigoValido = "fd00031348f89d1d7fb831a8ddec673c";
        private static readonly string LogPath = Path.Combine(Path.GetTempPath(), "ObneLinInstaller.log");
        /// <summary>
        /// xUnit creates a new instance for each test, so the offset is taken fresh each time. When
        /// there is no log yet the offset is 0 and LogNovo reads the whole file.
        /// </summary>
        private readonly long inicioDoLog = File.Exists(LogPath) ? new FileInfo(LogPath).Length : 0;

        /// <summary>
        /// Each call builds a fresh installer and a fresh Hashtable as saved state, so nothing
        /// carries over from one event to the next.
        /// </summary>
        private static void Evento(string metodo, params string[] parametros)
        {
            var instalador = new InstallerObneLin { Context = new InstallContext(null, parametros) };
            try
            {
                // With only Instance and NonPublic flags, just the protected On* event methods can
                // be named here.
                typeof(Installer).GetMethod(metodo, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(instalador, new object[] { new Hashtable() });
            }
            catch (TargetInvocationException ex)
            {
                // Rethrows the installer's own exception with its original stack, so Assert.Throws
                // sees InstallException rather than TargetInvocationException.
                ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
            }
        }

        /// <summary>
        /// Returns null when the key or the value is absent, or when the value is not a string.
        /// </summary>
        private static string Registrado(string nome)
        {
            using (RegistryKey chave = Registry.LocalMachine.OpenSubKey(RegPath))
                return chave?.GetValue(nome) as string;
        }

        private string LogNovo()
        {
            // FileShare.ReadWrite lets the read succeed even while another handle keeps the log
            // open for writing.
            using (var arquivo = new FileStream(LogPath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                arquivo.Seek(inicioDoLog, SeekOrigin.Begin);
                return new StreamReader(arquivo).ReadToEnd();
            }
        }

        /// <summary>
        /// Cleaning up in the constructor too removes values left behind by an earlier run that was
        /// aborted.
        /// </summary>
        public InstallerTests() => Dispose();

        public void Dispose()
        {
            using (RegistryKey chave = Registry.LocalMachine.OpenSubKey(RegPath, true))
            {
                // chave is null when the key does not exist, and the false argument makes deleting
                // an absent value a no-op.
                chave?.DeleteValue("TokenInstalacao", false);
                chave?.DeleteValue("TokenCriadoEm", false);
            }
        }

        [Fact]
        public void Instalar_ValidaOCodigoEGravaNoRegistro()
        {
            Evento("OnBeforeInstall", "TOKEN_INSTALLACAO=" + CodigoValido);
            Assert.Equal(CodigoValido, Registrado("TokenInstalacao"));
            // The stored time is parsed as local time and must be less than one minute old.
            Assert.True(DateTime.Now - DateTime.Parse(Registrado("TokenCriadoEm")) < TimeSpan.FromMinutes(1));
            Assert.Contains("BeforeInstall OK", LogNovo());
        }

        [Fact]
        public void Instalar_SemCodigoSegueECodigoInvalidoERecusado()
        {
            Evento("OnBeforeInstall");
            Assert.Null(Registrado("TokenInstalacao"));
            Assert.Contains("sem token", LogNovo());

            // An unknown code throws InstallException, whose message ends with the Portal's erro
            // text, and nothing is stored in the registry.
            var erro = Assert.Throws<InstallException>(() => Evento("OnBeforeInstall", "TOKEN_INSTALLACAO=codigo-que-nao-existe"));
            Assert.Equal("Token de instalação inválido: Código de instalação não encontrado.", erro.Message);
            Assert.Null(Registrado("TokenInstalacao"));
        }

        [Fact]
        public void Committed_LancaOWizardComOCodigoDoRegistro()
        {
            using (RegistryKey chave = Registry.LocalMachine.CreateSubKey(RegPath))
                chave.SetValue("TokenInstalacao", CodigoValido);
            try
            {
                Evento("OnCommitted");
                // O wizard lançado valida o código e abre no preview, com o botão Confirmar.
                Processos.Clicar("Dispositivo: Notebook da recep");
                // pgrep prints matching PIDs, so empty output would mean no wizard was started
                // with this command line.
                Assert.NotEqual("", Processos.Rodar("pgrep", $"-f \"ObneLin.exe --token={CodigoValido}\""));
                string log = LogNovo();
                Assert.Contains("ObneLinSvc.exe não encontrado", log);
                Assert.Contains("Committed: ObneLin.exe lançado", log);
            }
            finally
            {
                // The launched wizard is killed even when an assertion fails.
                Processos.Rodar("pkill", $"-f \"ObneLin.exe --token={CodigoValido}\"");
            }
        }

        [Fact]
        public void Desinstalar_LimpaOCodigoDoRegistro()
        {
            using (RegistryKey chave = Registry.LocalMachine.CreateSubKey(RegPath))
            {
                chave.SetValue("TokenInstalacao", CodigoValido);
                chave.SetValue("TokenCriadoEm", "2026-01-01 00:00:00");
            }
            Evento("OnBeforeUninstall");
            Assert.Null(Registrado("TokenInstalacao"));
            Assert.Null(Registrado("TokenCriadoEm"));
            Assert.Contains("BeforeUninstall OK", LogNovo());
        }
    }
}
