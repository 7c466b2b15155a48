/*
 * Runs the external update component and swaps in a downloaded RalsaVik.Domain.dll.
 * AtualizarVersao loads LibUpdateCenter.dll by reflection, asks its Controller to update for this
 * machine and version, then reports whether an update is available. AtualizarAgente calls it
 * first. It then copies the new assembly from the Update folder, but only when both the assembly
 * and its completion flag are present.
 */
using System;
using System.IO;
using System.ServiceProcess;

namespace RalsaVik.Domain
{
    public class UpdateCenterController
    {
        private String Diretorio;

        public UpdateCenterController(String diretorio)
        {
            Diretorio = diretorio;
        }

        public void AtualizarAgente()
        {
            AtualizarVersao(Diretorio);

            // Writes an empty TesteAssembly.txt in Diretorio on every call, after the update
            // check.
            File.WriteAllText(Path.Combine(Diretorio, @"TesteAssembly.txt"), "");

            String diretorioUpdate = Path.Combine(Diretorio, @"Update");
            String assemblyFile = Path.Combine(diretorioUpdate, "RalsaVik.Domain.dll");
            String assemblyATU = Path.Combine(Diretorio, @"RalsaVik.Domain.dll");
            String flagUpdateFile = Path.Combine(diretorioUpdate, @"AtualizacaoConcluida.dat");

            if (!File.Exists(assemblyFile) || !File.Exists(flagUpdateFile)) return;

            // File.Copy without overwrite throws if the target exists, so the old assembly is
            // deleted first.
            if (File.Exists(assemblyATU)) File.Delete(assemblyATU);

            File.Copy(assemblyFile, assemblyATU);

            String[] files = Directory.GetFiles(diretorioUpdate);
            // Emptying Update also removes the flag file, so the next call does not copy again
            // until a new update completes.
            foreach (String f in files) File.Delete(f);
        }

        public bool Atualizar()
        {
            return AtualizarVersao(Diretorio);
        }

        public static bool AtualizarVersao()
        {
            return AtualizarVersao(null);
        }

        public static bool AtualizarVersao(String dir)
        {
            // Checked relative to the current working directory, not dir.
            if (File.Exists("NoUpdate.cfg")) return false;

            object[] parameters = new object[] {
                    Environment.MachineName,
                    "VeldalioInt",
                    System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString()
                };

            String dll = @"LibUpdateCenter.dll";
            if (dir != null) dll = Path.Combine(dir, dll);
            System.Reflection.Assembly assembly = System.Reflection.Assembly.LoadFrom(dll);


            Type type = assembly.GetType(@"LibUpdateCenter.Controller");
            // GetType returns null when the type is absent, which makes CreateInstance throw.
            object instance = Activator.CreateInstance(type);

            type.InvokeMember("Atualizar", System.Reflection.BindingFlags.InvokeMethod, null, instance, parameters);
            // Atualizar is invoked before AtualizacaoDisponivel is queried, and the result is cast
            // from object to bool.
            bool atualizou = (bool)type.InvokeMember("AtualizacaoDisponivel", System.Reflection.BindingFlags.InvokeMethod, null, instance, null);

            return atualizou;
        }
    }
}
