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
