/*
 * Runs the built ObneLin.exe under mono with an install code. It clicks through the X windows with
 * Processos, the same way a user would. It then checks the exit code and each result line the
 * program prints.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace ObneLin.Tests
{
    /// <summary>O ObneLin.exe compilado, rodado pelo mono como o usuário o roda.</summary>
    public class ProgramTests
    {
        [Fact]
        public void Partida_LeAsConfiguracoesPassaOTokenEEntregaOResultado()
        {
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ObneLin.exe");
            // Redirecting standard output requires UseShellExecute to be false.
            var psi = new ProcessStartInfo("mono", $"\"{exe}\" --token=9c8b7a6f5e4d3c2b1a09f8e7d6c5b4a3")
            { UseShellExecute = false, RedirectStandardOutput = true };
            using (Process wizard = Process.Start(psi))
            {
                try
                {
                    // The anchors keep other windows whose names merely contain these words from
                    // matching. The first click confirms the code and the second closes the
                    // success box.
                    Processos.Clicar(" Confirmar$");
                    Processos.Clicar("^OK$");
                    // ReadToEnd returns only when the program closes its output, which in practice
                    // means when it ends. WaitForExit then bounds the exit to 30 s.
                    string saida = wizard.StandardOutput.ReadToEnd();
                    Assert.True(wizard.WaitForExit(30000));
                    Assert.Equal(0, wizard.ExitCode);
                    Assert.Contains("IdCorporacao: 2", saida);
                    Assert.Contains("IdUsuario: 20", saida);
                    Assert.Contains("IdDispositivo: 103", saida);
                    Assert.Contains("EmailCorporacao: ti@beta.example", saida);
                    Assert.Contains("EmailUsuario: carla@beta.example", saida);
                    Assert.Contains("NomeUsuario: Carla Dias", saida);
                    Assert.Contains("DescricaoDispositivo: Notebook do diretor", saida);
                    Assert.Matches(@"QrCodeBase64 \(tamanho\): [1-9]\d*", saida);
                }
                finally
                {
                    // If an assertion failed while the wizard was still running, it is killed
                    // here.
                    if (!wizard.HasExited) wizard.Kill();
                }
            }
        }
    }
}
