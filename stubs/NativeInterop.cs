// Stand-in for the maker's native converter interop (NativeInterop), which can't be had: the GPU transcoder types.
namespace NativeInterop
{
  public static class VideoFileToIPOD_EXTERN
  {
    public enum EGpuTranscoder
    {
      kGpu_None,
      kGpu_CUDA,
      kGpu_ATI
    }
  }
}
