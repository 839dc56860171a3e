// Stand-in for the maker's program registry (DVDVideoSoft.Programs) and API definitions (DVDVideoSoft.AppFxApi),
// which can't be had: the ids and names the program calls.
namespace DVDVideoSoft
{
  public static class Programs
  {
    public enum ID
    {
      Manager
    }

    public static string GetRegKey(ID id)
    {
      return @"Software\" + id;
    }
  }
}

namespace DVDVideoSoft.AppFxApi
{
  public static class Defs
  {
    public enum PN
    {
      ShowPrerequisiteForm
    }
  }
}
