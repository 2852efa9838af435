/*
 * Drives one run: it sets up the runtime and files, makes sure three matrices exist, then
 * processes matrices A, B and C from one input stream and reports on one output stream. Input is
 * consumed strictly in sequence: a number on its own line, then for each matrix its row count,
 * column count and values. The three doAll calls must therefore stay in A, B, C order. Each matrix
 * is divided column by column only when none of its rows contains that number.
 */
using computing;
using InputOutput;
using mytypes;
namespace lab13_v30
{
  public class Lab13Program
  {
    public static mytypes.Matrix MatrixA;
    public static mytypes.Matrix MatrixB;
    public static mytypes.Matrix MatrixC;
    public static int RowCountA;
    public static int ColumnCountA;
    public static int RowCountB;
    public static int ColumnCountB;
    public static int RowCountC;
    public static int ColumnCountC;
    public static double num;
    public static double Scale;
    public static bool IsInitialized;
    public Lab13Program()
    {
    }
    public static void doAll(ref mytypes.Matrix x, ref int n, ref int m, ref PABCSystem.Text fin, ref PABCSystem.Text fout, ref double num, char masname)
    {
      InputOutput.FileIo.vvod(ref x, ref n, ref m, ref fin);
      PABCSystem.PABCSystem.Writeln(fout, new object[]{"Matrix ", masname, " Before:"});
      InputOutput.FileIo.vivod(x, n, m, ref fout);
      PABCSystem.PABCSystem.Writeln(fout);
      PABCSystem.PABCSystem.Writeln(fout);
      int rowsWithoutNum = computing.computing.CountRowsWithoutValue(x, n, m, num);
      PABCSystem.PABCSystem.Writeln(fout, new object[]{"Kol-vo = ", rowsWithoutNum});
      PABCSystem.PABCSystem.Writeln(fout);
      PABCSystem.PABCSystem.Writeln(fout);
      // Division happens only when every row lacks num. With n = 0 the count is also 0, so devide
      // is called but changes nothing.
      if (rowsWithoutNum == n)
        computing.computing.devide(x, n, m);
      PABCSystem.PABCSystem.Writeln(fout, new object[]{"Matrix ", masname, " After:"});
      InputOutput.FileIo.vivod(x, n, m, ref fout);
      PABCSystem.PABCSystem.Writeln(fout);
      PABCSystem.PABCSystem.Writeln(fout);
      PABCSystem.PABCSystem.Writeln(fout, "###########################==========###########################");
      PABCSystem.PABCSystem.Writeln(fout);
      PABCSystem.PABCSystem.Writeln(fout);
    }
    public static void RunProcessing()
    {
      // Both flags are set only by InitializeFiles after the two streams are opened, so nothing is
      // read when arguments were missing.
      if (InputOutput.FileIo.paramsExist && InputOutput.FileIo.fExists)
      {
        PABCSystem.PABCSystem.Read(InputOutput.FileIo.fin, ref num);
        // Skips the rest of the first line so the first matrix's sizes are read from the next
        // line.
        PABCSystem.PABCSystem.Readln(InputOutput.FileIo.fin);
        doAll(ref MatrixA, ref RowCountA, ref ColumnCountA, ref InputOutput.FileIo.fin, ref InputOutput.FileIo.fout, ref num, 'A');
        doAll(ref MatrixB, ref RowCountB, ref ColumnCountB, ref InputOutput.FileIo.fin, ref InputOutput.FileIo.fout, ref num, 'B');
        doAll(ref MatrixC, ref RowCountC, ref ColumnCountC, ref InputOutput.FileIo.fin, ref InputOutput.FileIo.fout, ref num, 'C');
      }
    }
    public static void InitializeRuntime()
    {
      // The guard keeps repeated calls from running the setup or adding the locale keys a second
      // time.
      if (!IsInitialized)
      {
        IsInitialized = true;
        PABCSystem.PABCSystem.IsConsoleApplication = true;
        PABCSystem.PABCSystem.__CONFIG__.Add("locale", "ru");
        PABCSystem.PABCSystem.__CONFIG__.Add("full_locale", "ru-RU");
        PABCSystem_implementation______.PABCSystem_implementation______.InitializeSystem();
        PABCExtensions_implementation______.PABCExtensions_implementation______.InitializeExtensions();
        myio_implementation______.myio_implementation______.InitializeFiles();
        computing_implementation______.computing_implementation______.InitializeComputing();
      }
    }
    public static void Main()
    {
      // InitializeRuntime opens the files that RunProcessing reads and CloseFiles later closes, so
      // this call order must hold.
      InitializeRuntime();
      EnsureMatrices();
      RunProcessing();
      computing_implementation______.computing_implementation______.ClearComputingState();
      myio_implementation______.myio_implementation______.CloseFiles();
    }
    public static void EnsureMatrices()
    {
      // Each matrix is created only if it is absent. The Matrix constructor allocates all 10 rows,
      // which doAll indexes directly.
      if (ReferenceEquals(MatrixA, null))
        MatrixA = new mytypes.Matrix();
      if (ReferenceEquals(MatrixB, null))
        MatrixB = new mytypes.Matrix();
      if (ReferenceEquals(MatrixC, null))
        MatrixC = new mytypes.Matrix();
    }
  }
}
