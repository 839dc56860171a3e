// Stand-in for the program's hidden string store, which can't be had and whose strings stay hidden: it decodes
// nothing and returns a placeholder naming the id, "[416]" for 416, so the window shows where a hidden string stands.
namespace PrerequisiteCheck
{
  public static class ResourceLoader
  {
    public static string DecryptResourceString(int id)
    {
      return "[" + id + "]";
    }
  }
}
