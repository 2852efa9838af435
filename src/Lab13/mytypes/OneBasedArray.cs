/*
 * Wraps a fixed array of 10 doubles behind a 1-based indexer, with copying, enumeration and
 * element-wise comparison.
 */
using System;
using System.Collections;
using System.Collections.Generic;
namespace mytypes
{
  public sealed partial class OneBasedArray : System.Collections.Generic.IEnumerable<double>, System.Collections.IEnumerable
  {
    public OneBasedArray()
    {
      // The size is always UpperIndex, however many slots a caller uses.
      NullBasedArray = new double[UpperIndex];
    }
    static OneBasedArray()
    {
    }
    public OneBasedArray Clone()
    {
      OneBasedArray temp = new OneBasedArray();
      System.Array.Copy(NullBasedArray, temp.NullBasedArray, UpperIndex);
      return temp;
    }
    [System.Runtime.CompilerServices.IndexerName("index")]
    internal double this[int param]
    {
      get
      {
        // Index 1 maps to slot 0. Valid indexes are 1 to 10; any other index throws
        // IndexOutOfRangeException.
        return NullBasedArray[param - 1];
      }
      set
      {
        NullBasedArray[param - 1] = value;
      }
    }
    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
    {
      return ((System.Collections.IEnumerable)NullBasedArray).GetEnumerator();
    }
    public System.Collections.Generic.IEnumerator<double> GetEnumerator()
    {
      // Enumeration covers all 10 slots, including unused ones.
      return ((System.Collections.Generic.IEnumerable<double>)NullBasedArray).GetEnumerator();
    }
    public static bool operator ==(OneBasedArray a, OneBasedArray b)
    {
      int i;
      // All 10 slots are compared, so two arrays that match on the used entries but differ in
      // unused ones are unequal.
      for (i = 0; i < UpperIndex; i++)
        if (a.NullBasedArray[i] != b.NullBasedArray[i])
          return false;
      return true;
    }
    public static bool operator !=(OneBasedArray a, OneBasedArray b)
    {
      int i;
      for (i = 0; i < UpperIndex; i++)
        if (a.NullBasedArray[i] != b.NullBasedArray[i])
          return true;
      return false;
    }
  }
}
