/*
 * Declares the fixed-size storage types: a row of 10 doubles and a matrix of 10 such rows, both
 * addressed from index 1.
 */
namespace mytypes
{
  public class mytypes
  {
    static mytypes()
    {
    }
  }
}
namespace mytypes_implementation______
{
  public class mytypes_implementation______
  {
    static mytypes_implementation______()
    {
    }
  }
}
namespace mytypes
{
  public sealed partial class OneBasedArray
  {
    public const int UpperIndex = 10;
    public double[] NullBasedArray;
  }
  public sealed class Matrix
  {
    public const int UpperIndex = 10;
    public OneBasedArray[] NullBasedArray;
    public Matrix()
    {
      // Every row is allocated up front, so indexing a row never yields null.
      NullBasedArray = new OneBasedArray[UpperIndex];
      for (int i = 0; i < UpperIndex; i++)
        NullBasedArray[i] = new OneBasedArray();
    }
    [System.Runtime.CompilerServices.IndexerName("index")]
    internal OneBasedArray this[int param]
    {
      get
      {
        return NullBasedArray[param - 1];
      }
    }
  }
}
