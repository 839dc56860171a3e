namespace PrerequisiteCheck.Properties
{
  using System.Drawing;

  /// <summary>
  /// The Ok and Warning art is missing, so each image is a blank placeholder.
  /// </summary>
  internal static class Resources
  {
    internal static Bitmap Ok
    {
      get { return new Bitmap(16, 16); }
    }

    internal static Bitmap Warning
    {
      get { return new Bitmap(16, 16); }
    }
  }
}
