/*
 * Two passes over the first n rows and m columns of a 1-based matrix: one counts rows with no
 * element exactly equal to a value, and one divides elements by their left neighbour.
 */
using mytypes;
namespace computing
{
  public class computing
  {
    static computing()
    {
    }
    public static int CountRowsWithoutValue(mytypes.Matrix x, int n, int m, double num)
    {
      int i, j, count;
      bool rowLacksNum = true;
      count = 0;
      i = 1;
      if (!(i > n))
        while (true)
        {
          j = 1;
          while (rowLacksNum && j <= m)
          {
            // Exact double equality is used here. A row of 1, 5, 7 with num 5 stops at j = 2 and
            // is not counted.
            if (x[i].NullBasedArray[j - 1] == num)
              rowLacksNum = false;
            j += 1;
          }
          if (rowLacksNum)
            count++;
          rowLacksNum = true;
          if (!(i < n))
            break;
          i += 1;
        }
      return count;
    }
    public static void devide(mytypes.Matrix x, int n, int m)
    {
      int i, j;
      i = 1;
      if (!(i > n))
        while (true)
        {
          j = 2;
          if (!(j > m))
            while (true)
            {
              // Works in place from left to right, so the divisor is the already-updated
              // neighbour: a row of 2, 4, 8 becomes 2, 2, 4.
              x[i].NullBasedArray[j - 1] = x[i].NullBasedArray[j - 1] / x[i].NullBasedArray[j - 1 - 1];
              if (!(j < m))
                break;
              j++;
            }
          if (!(i < n))
            break;
          i++;
        }
    }
  }
}
namespace computing_implementation______
{
  public class computing_implementation______
  {
    static computing_implementation______()
    {
    }
    public static void InitializeComputing()
    {
    }
    public static void ClearComputingState()
    {
    }
  }
}
