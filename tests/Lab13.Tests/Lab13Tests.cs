/*
 * The tests check the program in two ways. Two of them start the built program as a separate
 * dotnet process in a fresh temp directory, give it an input file name and an output file name,
 * and compare its console output or output file with exact text. The other two call the computing
 * routines directly on matrices built by Make.
 */
using System.Diagnostics;
using System.IO;
using Xunit;

public class Lab13Tests
{
  static string Run(string dir, params string[] args)
  {
    var start = new ProcessStartInfo("dotnet") { WorkingDirectory = dir, RedirectStandardOutput = true };
    // The program's own assembly path is passed to dotnet, so the test runs the same build it
    // references.
    start.ArgumentList.Add(typeof(lab13_v30.Lab13Program).Assembly.Location);
    foreach (string a in args)
      start.ArgumentList.Add(a);
    using Process p = Process.Start(start);
    string output = p.StandardOutput.ReadToEnd();
    p.WaitForExit();
    // Any nonzero exit fails the test, so even the too-few-parameters run must exit with 0.
    Assert.Equal(0, p.ExitCode);
    return output;
  }

  static string TempDir()
  {
    string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
    Directory.CreateDirectory(dir);
    return dir;
  }

  static string Report(char name, string before, int count, string after) =>
    $"Matrix {name} Before:\n{before}\n\nKol-vo = {count}\n\n\nMatrix {name} After:\n{after}\n\n"
    + "###########################==========###########################\n\n\n";

  static mytypes.Matrix Make(double[][] rows)
  {
    var x = new mytypes.Matrix();
    for (int i = 0; i < rows.Length; i++)
      rows[i].CopyTo(x.NullBasedArray[i].NullBasedArray, 0);
    return x;
  }

  [Fact]
  public void WritesReportForEachMatrix()
  {
    string dir = TempDir();
    // The first number, 5, is the value searched for. Each matrix follows as its row and column
    // counts and then its rows. A gives Kol-vo 2 because neither of its rows contains 5.
    File.WriteAllText(Path.Combine(dir, "in.txt"), "5\n2 3\n1 2 4\n-2 1 0.5\n2 2\n1 5\n3 4\n1 1\n7\n");
    Run(dir, "in.txt", "out.txt");
    string expected =
      Report('A', "    1.00    2.00    4.00\n   -2.00    1.00    0.50\n", 2, "    1.00    2.00    2.00\n   -2.00   -0.50   -1.00\n")
      + Report('B', "    1.00    5.00\n    3.00    4.00\n", 1, "    1.00    5.00\n    3.00    4.00\n")
      + Report('C', "    7.00\n", 1, "    7.00\n");
    Assert.Equal(expected, File.ReadAllText(Path.Combine(dir, "out.txt")));
  }

  [Fact]
  public void FewerThanTwoParametersOnlyComplains()
  {
    string dir = TempDir();
    File.WriteAllText(Path.Combine(dir, "in.txt"), "5\n1 1\n7\n");
    Assert.Equal("Недостаточно параметров!\n", Run(dir, "in.txt"));
    // Only in.txt is left in the directory, which shows that no output file was created.
    Assert.Single(Directory.GetFiles(dir));
  }

  [Fact]
  public void CountsRowsWithoutValueUpToLastColumn()
  {
    var x = Make(new[] { new double[] { 1, 2, 5 }, new double[] { 5, 3, 4 }, new double[] { 1, 2, 3 } });
    Assert.Equal(1, computing.computing.CountRowsWithoutValue(x, 3, 3, 5));
    // With 3 columns, the first two rows contain 5, so the count is 1. With only 2 columns, [1,2],
    // [5,3] and [1,2] lack 4, so the count is 3.
    Assert.Equal(3, computing.computing.CountRowsWithoutValue(x, 3, 2, 4));
  }

  [Fact]
  public void DevideUsesAlreadyDividedNeighbour()
  {
    var x = Make(new[] { new double[] { 2, 4, 8, 32 } });
    computing.computing.devide(x, 1, 4);
    // Each element is divided by its already divided left neighbour: 4/2=2, 8/2=4, 32/4=8. The
    // range compares just the four slots that were filled.
    Assert.Equal(new double[] { 2, 2, 4, 8 }, x.NullBasedArray[0].NullBasedArray[..4]);
  }
}
