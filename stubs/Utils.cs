// Stand-in for the maker's utility library (DVDVideoSoft.Utils), which can't be had. The real SystemHelper probes
// the graphics card and its drivers, a device: this one reads the answer from the text file named by the environment
// variable GPU_STATE_FILE, lines like "kGpu_CUDA=kNoDriverFound", again on every call. Regedit writes for real
// through Microsoft.Win32.Registry.
namespace DVDVideoSoft.Utils
{
  using System;
  using System.IO;
  using Microsoft.Win32;
  using NativeInterop;

  public static class SystemHelper
  {
    public enum ETranscoderAvailability
    {
      kUnknown,
      kUnsupported,
      kNoGPUsFound,
      kNoDriverFound,
      kNoAmdCodecs,
      kNoKLite,
      kReady
    }

    /// <summary>
    /// Answers from the GPU state file; no file, or no line for the transcoder, answers kNoGPUsFound.
    /// </summary>
    public static ETranscoderAvailability GetTranscoderAvailability(VideoFileToIPOD_EXTERN.EGpuTranscoder transcoder)
    {
      string path = Environment.GetEnvironmentVariable("GPU_STATE_FILE");
      if (!string.IsNullOrEmpty(path) && File.Exists(path))
      {
        foreach (string line in File.ReadAllLines(path))
        {
          string[] parts = line.Split('=');
          if (parts.Length == 2 && parts[0].Trim() == transcoder.ToString())
          {
            return (ETranscoderAvailability)Enum.Parse(typeof(ETranscoderAvailability), parts[1].Trim());
          }
        }
      }
      return ETranscoderAvailability.kNoGPUsFound;
    }
  }

  public static class Regedit
  {
    public static void WriteValue(bool localMachine, string key, string name, int value)
    {
      using (RegistryKey regKey = (localMachine ? Registry.LocalMachine : Registry.CurrentUser).CreateSubKey(key))
      {
        regKey.SetValue(name, value, RegistryValueKind.DWord);
      }
    }
  }
}
