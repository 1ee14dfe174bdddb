// Stand-in for installutil: loads an assembly, creates each public [RunInstaller(true)] Installer in it,
// hands it an InstallContext with the /KEY=value arguments and raises the install or uninstall steps.
// Usage: mono InstallUtil.exe [/u] [/KEY=value ...] ASSEMBLY
using System;
using System.Collections;
using System.ComponentModel;
using System.Configuration.Install;
using System.IO;
using System.Linq;
using System.Reflection;

internal static class Program
{
    private static int Main(string[] args)
    {
        string assembly = args.LastOrDefault(a => !a.StartsWith("/"));
        if (assembly == null)
        {
            Console.WriteLine("Uso: InstallUtil.exe [/u] [/CHAVE=valor ...] ASSEMBLY");
            return 2;
        }
        bool desinstalar = args.Any(a => a.Equals("/u", StringComparison.OrdinalIgnoreCase));
        // Mono's InstallContext keeps the leading '/' in the key, so it is taken off here: KEY=value.
        string[] parametros = args.Where(a => a.StartsWith("/") && a.Contains("=")).Select(a => a.Substring(1)).ToArray();
        string logFile = Path.ChangeExtension(Path.GetFullPath(assembly), ".InstallLog");

        try
        {
            foreach (Type tipo in Assembly.LoadFrom(assembly).GetExportedTypes()
                .Where(t => typeof(Installer).IsAssignableFrom(t) && !t.IsAbstract
                    && t.GetCustomAttributes<RunInstallerAttribute>().Any(r => r.RunInstaller)))
            {
                var installer = (Installer)Activator.CreateInstance(tipo);
                installer.Context = new InstallContext(logFile, parametros);
                Console.WriteLine(tipo.FullName + ": " + (desinstalar ? "desinstalando" : "instalando"));
                if (desinstalar) Desinstalar(installer); else Instalar(installer);
            }
            return 0;
        }
        catch (Exception ex)
        {
            Console.WriteLine("Falha: " + ex.Message);
            return 1;
        }
    }

    private static void Instalar(Installer installer)
    {
        IDictionary estado = new Hashtable();
        try
        {
            Passo(installer, "OnBeforeInstall", estado);
            Passo(installer, "Install", estado);
            Passo(installer, "OnAfterInstall", estado);
        }
        catch (Exception)
        {
            Passo(installer, "OnBeforeRollback", estado);
            Passo(installer, "Rollback", estado);
            Passo(installer, "OnAfterRollback", estado);
            throw;
        }
        Passo(installer, "OnCommitting", estado);
        Passo(installer, "Commit", estado);
        Passo(installer, "OnCommitted", estado);
    }

    private static void Desinstalar(Installer installer)
    {
        IDictionary estado = new Hashtable();
        Passo(installer, "OnBeforeUninstall", estado);
        Passo(installer, "Uninstall", estado);
        Passo(installer, "OnAfterUninstall", estado);
    }

    // Install, Commit, Rollback and Uninstall are public; the On* methods that raise the events are protected.
    private static void Passo(Installer installer, string metodo, IDictionary estado)
    {
        Console.WriteLine("  " + metodo);
        MethodInfo m = typeof(Installer).GetMethod(metodo, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new[] { typeof(IDictionary) }, null);
        try
        {
            m.Invoke(installer, new object[] { estado });
        }
        catch (TargetInvocationException ex)
        {
            throw ex.InnerException;
        }
    }
}
