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
      int  calcVar1,  calcVar2,  temp,  i;
      bool RESULT = true;
      i = 0;
      temp = n;
      calcVar1 = 1;
      if (!(calcVar1 > temp))
        while (true)
        {
          calcVar2 = 1;
          while (RESULT && ((calcVar2 <= m) ? true : false))
          {
            if (x[calcVar1].NullBasedArray[calcVar2 - 1] == num)
              RESULT = false;
            calcVar2 += 1;
          }
          if (RESULT)
            i++;
          RESULT = true;
          if (!(calcVar1 < temp))
            break;
          calcVar1 += 1;
        }
      return i;
    }
    public static void devide(mytypes.Matrix x, int n, int m)
    {
      int i, j;
      int calcVar1 = n;
      i = 1;
      if (!(i > calcVar1))
        while (true)
        {
          int calcVar2 = m;
          j = 2;
          if (!(j > calcVar2))
            while (true)
            {
              x[i].NullBasedArray[j - 1] = (double)x[i].NullBasedArray[j - 1] / x[i].NullBasedArray[j - 1 - 1];
              if (!(j < calcVar2))
                break;
              j++;
            }
          if (!(i < calcVar1))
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
