/*
 * Reads the Portal address and TCP port from the application settings and takes an optional
 * install code from a --token= argument. It then shows FrmCadastroWizard as a modal dialog. After
 * OK it writes the registration result as "Name: value" lines on standard output and exits with 0.
 * ProgramTests reads these lines back. Cancelling, closing the window or any exception gives exit
 * code 1, and in those cases no result lines are written.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using SysConfig = System.Configuration;

namespace ObneLin
{
    internal static class Program
    {
        /// <summary>
        /// Ponto de entrada: ObneLin.exe [--token="código"].
        /// Sai com 0 quando o cadastro é concluído e 1 quando é cancelado.
        /// </summary>
        [STAThread]
        private static int Main(string[] args)
        {
            try
            {
                string ipServer = SysConfig.ConfigurationManager.AppSettings["IpServer"];
                // int.Parse throws when PortaTcp is missing or not a number, and the catch below
                // turns that into exit code 1 before any window opens.
                int portaTcp = int.Parse(SysConfig.ConfigurationManager.AppSettings["PortaTcp"]);

                // O código pode chegar com ou sem aspas: --token="abc" ou --token=abc
                string token = args.Where(a => a.StartsWith("--token=", StringComparison.OrdinalIgnoreCase))
                    .Select(a => a.Substring("--token=".Length).Trim('"'))
                    .FirstOrDefault();

                // SetCompatibleTextRenderingDefault must run before the first window is created or
                // it throws, so both calls come before the form is built. With several --token
                // arguments the first one wins, and with none the wizard gets null.
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);

                using (FrmCadastroWizard frm = new FrmCadastroWizard(ipServer, portaTcp, token))
                {
                    // Any result other than OK, such as Cancel or closing the window, returns 1
                    // without printing anything.
                    if (frm.ShowDialog() != DialogResult.OK)
                        return 1;

                    Console.WriteLine("IdCorporacao: " + frm.IdCorporacao);
                    Console.WriteLine("IdUsuario: " + frm.IdUsuario);
                    Console.WriteLine("IdDispositivo: " + frm.IdDispositivo);
                    Console.WriteLine("EmailCorporacao: " + frm.EmailCorporacao);
                    Console.WriteLine("EmailUsuario: " + frm.EmailUsuario);
                    Console.WriteLine("NomeUsuario: " + frm.NomeUsuario);
                    Console.WriteLine("DescricaoDispositivo: " + frm.DescricaoDispositivo);
                    // Only the length is printed, with a null code counted as 0, so the line stays
                    // short while tests can still check that a code arrived.
                    Console.WriteLine("QrCodeBase64 (tamanho): " + (frm.QrCodeBase64 ?? "").Length);
                    return 0;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("Program Main Erro: " + ex.Message + " Trace: " + ex.StackTrace);
                return 1;
            }
        }
    }
}
