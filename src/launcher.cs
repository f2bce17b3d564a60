/*
 * Starts client.exe from the folder this program was loaded from, forwarding its arguments, and
 * shows an error dialog instead of crashing if the client is missing or fails to start.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

// Ensure the launcher runs from the real client folder.
static class Launcher
{
    [STAThread]
    static void Main(string[] args)
    {
        // BaseDirectory is this program's own folder, so a shortcut with another start folder
        // still finds the client.
        string root = AppDomain.CurrentDomain.BaseDirectory;
        string client = Path.Combine(root, "client.exe");
        try
        {
            if (!File.Exists(client))
            {
                MessageBox.Show("client.exe nao encontrado.\n\nExtraia o ZIP inteiro em uma pasta e abra o atalho novamente.", "New-Baiakeira 8.60", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            Directory.SetCurrentDirectory(root);
            ProcessStartInfo psi = new ProcessStartInfo();
            psi.FileName = client;
            // The client's relative paths resolve against root.
            psi.WorkingDirectory = root;
            psi.UseShellExecute = true;
            // Pass through any arguments, quoting each one.
            if (args != null && args.Length > 0)
            {
                string[] quoted = new string[args.Length];
                // For example, the argument a"b becomes "a\"b".
                for (int i = 0; i < args.Length; i++) quoted[i] = "\"" + args[i].Replace("\"", "\\\"") + "\"";
                psi.Arguments = string.Join(" ", quoted);
            }
            // The launcher does not wait for the client to exit.
            Process.Start(psi);
        }
        catch (Exception ex)
        {
            MessageBox.Show("Nao foi possivel iniciar o cliente.\n\n" + ex.Message, "New-Baiakeira 8.60", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
