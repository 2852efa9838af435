/*
 * Reads and writes matrices of doubles through two shared PABCSystem text streams. InitializeFiles
 * binds fin to the first command-line argument for reading and fout to the second for writing, and
 * sets the flags that callers check before any I/O. CloseFiles closes both streams only when that
 * binding happened. vvod and vivod do the per-matrix reading and writing on whichever streams are
 * passed in.
 */
namespace InputOutput
{
  public class FileIo
  {
    public static PABCSystem.Text fin = new PABCSystem.Text();
    public static PABCSystem.Text fout = new PABCSystem.Text();
    public static bool paramsExist;
    public static bool fExists;
    static FileIo()
    {
    }
    /// <summary>
    /// Reads the row count, then the column count, then n*m values row by row; an n or m above the
    /// 10-slot Matrix capacity makes the element access throw IndexOutOfRangeException.
    /// </summary>
    public static void vvod(ref mytypes.Matrix x, ref int n, ref int m, ref PABCSystem.Text fin)
    {
      PABCSystem.PABCSystem.Read(fin, ref n);
      PABCSystem.PABCSystem.Read(fin, ref m);
      for (int i = 1; i <= n; i++)
        for (int j = 1; j <= m; j++)
          PABCSystem.PABCSystem.Read(fin, ref x[i].NullBasedArray[j - 1]);
    }
    public static void vivod(mytypes.Matrix x, int n, int m, ref PABCSystem.Text fout)
    {
      for (int i = 1; i <= n; i++)
      {
        for (int j = 1; j <= m; j++)
          PABCSystem.PABCSystem.Write(fout, x[i].NullBasedArray[j - 1].ToString("F2", System.Globalization.CultureInfo.InvariantCulture).PadLeft(8));
        PABCSystem.PABCSystem.Writeln(fout);
      }
    }
  }
}
namespace myio_implementation______
{
  public class myio_implementation______
  {
    static myio_implementation______()
    {
    }
    public static void InitializeFiles()
    {
      if (PABCSystem.PABCSystem.ParamCount() < 2)
      {
        PABCSystem.PABCSystem.Writeln("Недостаточно параметров!");
        InputOutput.FileIo.paramsExist = false;
      }
      else
      {
        InputOutput.FileIo.paramsExist = true;
        InputOutput.FileIo.fExists = true;
        PABCSystem.PABCSystem.AssignFile(InputOutput.FileIo.fin, PABCSystem.PABCSystem.ParamStr(1));
        PABCSystem.PABCSystem.Reset(InputOutput.FileIo.fin);
        PABCSystem.PABCSystem.AssignFile(InputOutput.FileIo.fout, PABCSystem.PABCSystem.ParamStr(2));
        PABCSystem.PABCSystem.Rewrite(InputOutput.FileIo.fout);
      }
    }
    public static void CloseFiles()
    {
      if (InputOutput.FileIo.fExists)
      {
        PABCSystem.PABCSystem.CloseFile(InputOutput.FileIo.fin);
        PABCSystem.PABCSystem.CloseFile(InputOutput.FileIo.fout);
      }
    }
  }
}
