/*
 * Runs the real Main form end to end. Each test writes a state file named by GPU_STATE_FILE, then
 * creates and shows the form. It pumps messages until the startup timer stops, then reads private
 * fields by reflection. From those fields it checks the chosen transcoder, the visible rows, the
 * link data, the registry writes and the recheck timer. Every form a test starts is disposed
 * afterwards, and its state file is deleted.
 */
namespace PrerequisiteCheck.Tests
{
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Diagnostics;
  using System.IO;
  using System.Linq;
  using System.Reflection;
  using System.Windows.Forms;
  using Microsoft.Win32;
  using Xunit;

  /// <summary>
  /// Starts the real Main as Program does, shows it under Xvfb, lets its timers tick and reads what the window shows.
  /// </summary>
  public class MainTests : IDisposable
  {
    /// <summary>
    /// The order here sets the order of names in VisibleRows, so expected row strings must list
    /// names in this order.
    /// </summary>
    private static readonly string[] Rows =
      { "DriversLabel", "DriversLinkLabel", "CodecPackLabel", "CodecLinkLabel", "KLiteLabel", "KLiteLinkLabel" };

    /// <summary>
    /// Creates an empty file. xUnit builds a new instance for each test, so each test gets its own
    /// file.
    /// </summary>
    private readonly string m_StateFile = Path.GetTempFileName();
    private readonly List<Main> m_Forms = new List<Main>();

    public MainTests()
    {
      // Availability is read from this file on every query, so rewriting it later changes what the
      // next check sees.
      Environment.SetEnvironmentVariable("GPU_STATE_FILE", m_StateFile);
    }

    public void Dispose()
    {
      m_Forms.ForEach(form => form.Dispose());
      File.Delete(m_StateFile);
    }

    private Main Start(string state)
    {
      // Written before the form is constructed, so the startup check reads this state.
      File.WriteAllText(m_StateFile, state);
      var form = new Main();
      m_Forms.Add(form);
      form.Show();
      // Tests treat the stopped startup timer as the end of the first check. After 5 seconds the
      // test goes on regardless.
      Pump(() => !Field<Timer>(form, "startupTimer").Enabled, 5000);
      return form;
    }

    /// <summary>
    /// Polls the condition and runs pending messages so WinForms timers can fire. On timeout it
    /// returns quietly and leaves the failure to the assertions.
    /// </summary>
    private static void Pump(Func<bool> done, int milliseconds)
    {
      var watch = Stopwatch.StartNew();
      while (!done() && watch.ElapsedMilliseconds < milliseconds)
      {
        Application.DoEvents();
        System.Threading.Thread.Sleep(10);
      }
    }

    private static T Field<T>(Main form, string name)
    {
      // If no field has this name, GetField returns null and the call throws
      // NullReferenceException.
      return (T)typeof(Main).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
    }

    private static string VisibleRows(Main form)
    {
      // For example, "DriversLabel DriversLinkLabel". The result is an empty string when no row is
      // visible.
      return string.Join(" ", Rows.Where(name => Field<Control>(form, name).Visible));
    }

    /// <summary>Clicks the label's link; on Mono, Process.Start can't hand a URL to a browser and throws.</summary>
    private static void Click(LinkLabel label)
    {
      // Calls the protected handler with the first link, raising LinkClicked as a user click
      // would.
      Action click = () => typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.Instance | BindingFlags.NonPublic)
        .Invoke(label, new object[] { new LinkLabelLinkClickedEventArgs(label.Links[0]) });
      if (Type.GetType("Mono.Runtime") != null)
      {
        // Reflection wraps the handler's Win32Exception in a TargetInvocationException.
        Assert.IsType<Win32Exception>(Assert.Throws<TargetInvocationException>(click).InnerException);
      }
      else
      {
        click();
      }
    }

    /// <summary>
    /// For example, "kGpu_CUDA=kUnknown" with "kGpu_ATI=kNoAmdCodecs" expects ATI, drivers link
    /// "[532]" and the codec rows. An empty file expects ATI with no rows, and the last case
    /// expects kGpu_None with null link data.
    /// </summary>
    [Theory]
    [InlineData("kGpu_CUDA=kReady", "kGpu_CUDA", "[754]", "DriversLabel")]
    [InlineData("kGpu_CUDA=kNoDriverFound", "kGpu_CUDA", "[754]", "DriversLabel DriversLinkLabel")]
    [InlineData("kGpu_CUDA=kUnknown\nkGpu_ATI=kNoAmdCodecs", "kGpu_ATI", "[532]", "DriversLabel CodecPackLabel CodecLinkLabel")]
    [InlineData("kGpu_ATI=kNoKLite", "kGpu_ATI", "[532]", "DriversLabel CodecPackLabel KLiteLabel KLiteLinkLabel")]
    [InlineData("kGpu_CUDA=kUnsupported\nkGpu_ATI=kReady", "kGpu_ATI", "[532]", "DriversLabel CodecPackLabel KLiteLabel")]
    [InlineData("", "kGpu_ATI", "[532]", "")]
    [InlineData("kGpu_CUDA=kUnsupported\nkGpu_ATI=kUnknown", "kGpu_None", null, "")]
    public void StartChoosesTranscoderAndShowsItsRows(string state, string transcoder, string driversLink, string rows)
    {
      var form = Start(state);

      Assert.Equal(transcoder, Field<object>(form, "m_SelectedTranscoderType").ToString());
      Assert.Equal(driversLink, Field<LinkLabel>(form, "DriversLinkLabel").Links[0].LinkData);
      Assert.Equal(rows, VisibleRows(form));
      Assert.Equal("GPU prerequisites check", form.Text);
    }

    [Fact]
    public void ShowFormCheckBoxSavesChoiceOnEveryToggle()
    {
      var checkBox = Field<CheckBox>(Start("kGpu_CUDA=kReady"), "ShowFormCheckBox");

      // Two toggles, each expected to write the new state at once as a DWORD: 1, then 0.
      foreach (int expected in new[] { 1, 0 })
      {
        checkBox.Checked = !checkBox.Checked;
        // If the key does not exist, OpenSubKey returns null and the test throws.
        using (var key = Registry.CurrentUser.OpenSubKey(@"Software\Manager"))
        {
          Assert.Equal(expected, key.GetValue("ShowPrerequisiteForm"));
        }
      }
    }

    [Fact]
    public void CancelStopsRecheckAndExits()
    {
      var form = Start("kGpu_CUDA=kNoDriverFound");
      // Clicking first starts the recheck timer, so Cancel must be shown to stop it.
      Click(Field<LinkLabel>(form, "DriversLinkLabel"));

      Field<Button>(form, "ButtonCancel").PerformClick();
      Pump(() => !form.Visible, 2000);

      Assert.False(Field<Timer>(form, "recheckTimer").Enabled);
      Assert.False(form.Visible);
    }

    [Fact]
    public void LinksCarryTheirAddresses()
    {
      var form = Start("kGpu_CUDA=kReady");

      Assert.Equal("http://www2.ati.com/drivers/12-6_vista_win7_32-64_xcode.exe",
        Field<LinkLabel>(form, "CodecLinkLabel").Links[0].LinkData);
      Assert.Equal("http://www.codecguide.com/download_kl.htm", Field<LinkLabel>(form, "KLiteLinkLabel").Links[0].LinkData);
      Assert.Equal("http://developer.nvidia.com/nexus", Field<LinkLabel>(form, "NexusLinkLabel").Links[0].LinkData);
    }

    [Theory]
    [InlineData("DriversLinkLabel", true)]
    [InlineData("CodecLinkLabel", true)]
    [InlineData("KLiteLinkLabel", true)]
    [InlineData("NexusLinkLabel", false)]
    public void DownloadLinkStartsRecheckAndNexusLinkDoesNot(string link, bool recheck)
    {
      var form = Start("kGpu_CUDA=kNoDriverFound");
      Click(Field<LinkLabel>(form, link));

      Assert.Equal(recheck, Field<Timer>(form, "recheckTimer").Enabled);
    }

    [Theory]
    [InlineData("kGpu_CUDA=kNoDriverFound", "DriversLinkLabel", "kGpu_CUDA=kNoDriverFound", true, "DriversLabel DriversLinkLabel")]
    [InlineData("kGpu_CUDA=kNoDriverFound", "DriversLinkLabel", "kGpu_CUDA=kReady", false, "DriversLabel")]
    [InlineData("kGpu_ATI=kNoKLite", "KLiteLinkLabel", "kGpu_ATI=kUnsupported", false, "")]
    public void RecheckRedrawsAndStopsOnlyWhenResultChanges(string state, string link, string changed, bool running, string rows)
    {
      var form = Start(state);
      var timer = Field<Timer>(form, "recheckTimer");
      Click(Field<LinkLabel>(form, link));
      File.WriteAllText(m_StateFile, changed);
      // Waits up to 3 seconds for the timer to stop or the elapsed counter to rise. A timer still
      // running after a tick shows that an unchanged result keeps it going.
      Pump(() => !timer.Enabled || Field<int>(form, "m_ElapsedSeconds") > 0, 3000);

      Assert.Equal(running, timer.Enabled);
      Assert.Equal(rows, VisibleRows(form));
    }
  }
}
