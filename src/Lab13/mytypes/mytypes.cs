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
