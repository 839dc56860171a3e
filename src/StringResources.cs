/*
 * Exposes named localized strings. Each property looks up its key in a single ResourceManager when
 * it is read, so the current UI culture at that moment picks the translation.
 */
namespace PrerequisiteCheck
{
  using System.Resources;

  /// <summary>
  /// The localized strings of StringResources.resx, for the current UI culture.
  /// </summary>
  internal static class StringResources
  {
    /// <summary>
    /// Created once, when the class is first used. The type's full name is the base name of the
    /// resources, searched in this class's assembly. A key missing from the resources makes its
    /// property return null rather than throw.
    /// </summary>
    private static readonly ResourceManager resourceManager = new ResourceManager(typeof(StringResources));

    internal static string GpuPrerequisitesCheck
    {
      get { return resourceManager.GetString("GpuPrerequisitesCheck"); }
    }

    internal static string PrerequisitesCheck
    {
      get { return resourceManager.GetString("PrerequisitesCheck"); }
    }

    internal static string GpuAccelerationNotSupported
    {
      get { return resourceManager.GetString("GpuAccelerationNotSupported"); }
    }

    internal static string AccelerationNotAvailable
    {
      get { return resourceManager.GetString("AccelerationNotAvailable"); }
    }

    internal static string GpuAccelerationIsSupported_template
    {
      get { return resourceManager.GetString("GpuAccelerationIsSupported_template"); }
    }

    internal static string DriversNotUpToDate_template
    {
      get { return resourceManager.GetString("DriversNotUpToDate_template"); }
    }

    internal static string DriversUpToDate_template
    {
      get { return resourceManager.GetString("DriversUpToDate_template"); }
    }

    internal static string CodecPackOutOfDate_template
    {
      get { return resourceManager.GetString("CodecPackOutOfDate_template"); }
    }

    internal static string CodecPackUpToDate_template
    {
      get { return resourceManager.GetString("CodecPackUpToDate_template"); }
    }
  }
}
