/*
 * Runs launch.ps1 from the application's folder in a hidden PowerShell process, passing that
 * folder as the install root, and shows a message box if the start fails.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

internal class Launcher {
    [STAThread]
    private static void Main() {
        try {
            string root = AppDomain.CurrentDomain.BaseDirectory;
            string powershell = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.System), "WindowsPowerShell\\v1.0\\powershell.exe");
            // The trailing backslash is trimmed because a backslash just before the closing quote
            // would escape that quote when the arguments are parsed.
            ProcessStartInfo info = new ProcessStartInfo(powershell, "-NoProfile -STA -WindowStyle Hidden -ExecutionPolicy Bypass -File \"" + Path.Combine(root, "launch.ps1") + "\" -InstallRoot \"" + root.TrimEnd('\\') + "\"");
            info.UseShellExecute = false;
            info.CreateNoWindow = true;
            // Main does not wait for the script to finish.
            Process.Start(info);
        } catch {
            MessageBox.Show("판매가 추적기를 실행하지 못했습니다. 최신 설치파일로 복구하세요.", "판매가 추적기");
        }
    }
}
