// Stand-in for PascalABC.NET's runtime library (PABCSystem): only the members Lab13 calls,
// written from its callers, not the real library.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
namespace PABCSystem
{
  public class Text
  {
    public string Name;
    public StreamReader Reader;
    public StreamWriter Writer;
  }
  public class PABCSystem
  {
    public static bool IsConsoleApplication;
    public static Dictionary<string, object> __CONFIG__ = new Dictionary<string, object>();
    public static int ParamCount()
    {
      return Environment.GetCommandLineArgs().Length - 1;
    }
    public static string ParamStr(int i)
    {
      return Environment.GetCommandLineArgs()[i];
    }
    public static void AssignFile(Text f, string name)
    {
      f.Name = name;
    }
    public static void Reset(Text f)
    {
      f.Reader = new StreamReader(f.Name);
    }
    public static void Rewrite(Text f)
    {
      f.Writer = new StreamWriter(f.Name);
    }
    public static void CloseFile(Text f)
    {
      f.Reader?.Dispose();
      f.Writer?.Dispose();
    }
    static string ReadNumber(Text f)
    {
      while (char.IsWhiteSpace((char)f.Reader.Peek()))
        f.Reader.Read();
      StringBuilder s = new StringBuilder();
      while (f.Reader.Peek() >= 0 && !char.IsWhiteSpace((char)f.Reader.Peek()))
        s.Append((char)f.Reader.Read());
      return s.ToString();
    }
    public static void Read(Text f, ref double x)
    {
      x = double.Parse(ReadNumber(f), CultureInfo.InvariantCulture);
    }
    public static void Read(Text f, ref int x)
    {
      x = int.Parse(ReadNumber(f), CultureInfo.InvariantCulture);
    }
    public static void Readln(Text f)
    {
      f.Reader.ReadLine();
    }
    public static void Writeln(params object[] args)
    {
      foreach (object a in args)
        Console.Write(Convert.ToString(a, CultureInfo.InvariantCulture));
      Console.WriteLine();
    }
    public static void Write(Text f, params object[] args)
    {
      foreach (object a in args)
        f.Writer.Write(Convert.ToString(a, CultureInfo.InvariantCulture));
    }
    public static void Writeln(Text f, params object[] args)
    {
      Write(f, args);
      f.Writer.WriteLine();
    }
  }
}
namespace PABCSystem_implementation______
{
  public class PABCSystem_implementation______
  {
    // The runtime's unit start-up: the stand-in needs nothing at start.
    public static void InitializeSystem()
    {
    }
  }
}
namespace PABCExtensions_implementation______
{
  public class PABCExtensions_implementation______
  {
    // The extensions unit's start-up: the stand-in needs nothing at start.
    public static void InitializeExtensions()
    {
    }
  }
}
