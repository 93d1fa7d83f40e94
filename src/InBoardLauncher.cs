using System;
using System.Diagnostics;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;

// Bu baslatici yanindaki Windows/InBoard.exe'i baslatir; yanindaki Windows
// ve Pardus klasorleriyle birlikte calisir.
internal static class InBoardLauncher
{
  [STAThread]
  private static void Main(string[] args)
  {
    try
    {
      // BaseDirectory is the launcher's own folder, independent of the caller's current directory.
      string baseDir = AppDomain.CurrentDomain.BaseDirectory;
      string winDir = Path.Combine(baseDir, "Windows");
      string exe = Path.Combine(winDir, "InBoard.exe");
      if (!File.Exists(exe))
      {
        MessageBox.Show(
          "Windows\\InBoard.exe bulunamadi." + "\n" + "\n" +
          "Lutfen paketi OLDUGU GIBI kopyalayin: bu baslatici, yanindaki" + "\n" +
          "Windows ve Pardus klasorleriyle birlikte calisir.",
          "InBoard", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        return;
      }

      ProcessStartInfo psi = new ProcessStartInfo(exe);
      // The child runs from the Windows folder, so its relative paths resolve there rather than
      // where the launcher was started.
      psi.WorkingDirectory = winDir;
      psi.UseShellExecute = false;
      foreach (string a in args)
      {
          // Arguments that are empty or contain a space, tab or quote are wrapped in quotes, with each
          // quote and the backslashes before a quote or the end escaped, so the child still receives
          // each as one argument; others pass as typed, joined by single spaces.
          psi.Arguments += (psi.Arguments.Length > 0 ? " " : "") + (a.Length > 0 && a.IndexOfAny(new char[] { ' ', '\t', '"' }) < 0 ? a
            : "\"" + Regex.Replace(a, @"(\\*)(?=""|\z)", "$1$1").Replace("\"", "\\\"") + "\"");
      }
      // The launcher does not wait; it exits right after starting the child.
      Process.Start(psi);
    }
    catch (Exception ex)
    {
      MessageBox.Show("InBoard baslatilamadi:" + "\n" + ex.Message,
        "InBoard", MessageBoxButtons.OK, MessageBoxIcon.Error);
    }
  }
}
