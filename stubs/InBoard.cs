// Stand-in for the real InBoard program, which is not in this repository: it prints its working
// directory, then each argument it received, so a run shows what the launcher handed on.
using System;
using System.IO;

internal static class InBoard
{
  private static void Main(string[] args)
  {
    Console.WriteLine(Directory.GetCurrentDirectory());
    foreach (string a in args)
    {
      Console.WriteLine("[" + a + "]");
    }
  }
}
