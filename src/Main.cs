/*
 * Shows a fixed-size dialog that reports whether GPU-accelerated transcoding can run, and which
 * drivers or codec packs are missing. On load, a one-shot startup timer runs CheckPrerequisites.
 * It probes the kGpu_CUDA transcoder, falls back to kGpu_ATI, stores the chosen transcoder and its
 * result in two fields, and passes the result to ShowPrerequisiteCheckResult. That method sets
 * texts, icons, row visibility and the form height. Most link clicks also start a one-second
 * recheck timer, which polls availability for the stored transcoder and redraws the dialog once
 * the result changes.
 */
namespace PrerequisiteCheck
{
  using System;
  using System.Diagnostics;
  using System.Windows.Forms;
  using DVDVideoSoft;
  using DVDVideoSoft.AppFx;
  using DVDVideoSoft.AppFxApi;
  using DVDVideoSoft.Utils;
  using NativeInterop;

  public class Main : DvsMain
  {
    #region Constants

    private const string AmdDownloaderLink = "http://www2.ati.com/drivers/auto/amddriverdownloader.exe";
    private const string NvidiaControlLink = "http://www.nvidia.com/Download/Scan.aspx?lang=en-us";
    private const string AmdDriverLink = "http://www2.ati.com/drivers/12-6_vista_win7_32-64_xcode.exe";
    private const string KLiteLink = "http://www.codecguide.com/download_kl.htm";
    private const string NexusLink = "http://developer.nvidia.com/nexus";

    #endregion

    #region Fields

    /// <summary>
    /// Transcoder chosen by CheckPrerequisites. It stays kGpu_None when both probes fail, and the
    /// recheck poll and every CUDA/ATI text choice read it.
    /// </summary>
    private VideoFileToIPOD_EXTERN.EGpuTranscoder m_SelectedTranscoderType;
    /// <summary>
    /// Result currently on screen. The recheck poll compares each new result with it and redraws
    /// only when they differ.
    /// </summary>
    private SystemHelper.ETranscoderAvailability m_CheckResult;

    /// <summary>
    /// Counts recheck ticks and is reset to zero when a change is detected.
    /// </summary>
    private int m_ElapsedSeconds;
    /// <summary>
    /// Form height captured in the Load handler, before any result resizes the form.
    /// </summary>
    private int m_BaseFormHeight;

    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Label SupportInfoLabelTitle;
    private System.Windows.Forms.Label DriversLabel;
    private System.Windows.Forms.Label CodecPackLabel;
    private System.Windows.Forms.LinkLabel CodecLinkLabel;
    private System.Windows.Forms.LinkLabel DriversLinkLabel;
    private System.Windows.Forms.Label HeaderBackgroundLabel;
    private System.Windows.Forms.Button ButtonCancel;
    /// <summary>
    /// startupTimer fires once to run the first check. recheckTimer ticks every 1000 ms, an
    /// interval set in InitializeComponent, and is started only by link clicks.
    /// </summary>
    private System.Windows.Forms.Timer startupTimer;
    private System.Windows.Forms.Timer recheckTimer;
    private System.Windows.Forms.Label LabelTitle;
    private System.Windows.Forms.Label FooterBackgroundLabel;
    private System.Windows.Forms.LinkLabel NexusLinkLabel;
    private System.Windows.Forms.PictureBox SupportInfoPictureBox;
    private System.Windows.Forms.PictureBox DriversPictureBox;
    private System.Windows.Forms.PictureBox CodecsPictureBox;
    private System.Windows.Forms.Label CardSupportLabel;
    private System.Windows.Forms.CheckBox ShowFormCheckBox;
    private System.Windows.Forms.PictureBox KLitePictureBox;
    private System.Windows.Forms.LinkLabel KLiteLinkLabel;
    private System.Windows.Forms.Label KLiteLabel;
    #endregion

    public Main()
    {
      InitializeComponent();
      // Each link's LinkData holds the address that the click handlers pass to Process.Start.
      // DriversLinkLabel gets its link later, in CheckPrerequisites, because its target depends on
      // the chosen transcoder.
      CodecLinkLabel.Links.Add(0, AmdDriverLink.Length, AmdDriverLink);
      KLiteLinkLabel.Links.Add(0, KLiteLink.Length, KLiteLink);
      NexusLinkLabel.Links.Add(0, NexusLink.Length, NexusLink);
    }

    #region Event Handlers

    private void HandleStartupTimerOnTick(object sender, EventArgs e)
    {
      // Disabling the timer first makes this tick one-shot. Because ticks are handled on the UI
      // thread, the check cannot start until the Load handler has returned.
      startupTimer.Enabled = false;
      CheckPrerequisites();
    }

    private void HandleFormOnLoad(object sender, EventArgs e)
    {
      locMgr.ApplyCultureForAll();
      m_BaseFormHeight = Height;
      // The check runs from the startup timer's tick, not from here.
      startupTimer.Enabled = true;
    }

    /// <summary>
    /// Re-probes only m_SelectedTranscoderType, so the CUDA-to-ATI fallback is never re-evaluated.
    /// If neither probe passed, it polls with kGpu_None.
    /// </summary>
    private void HandleTimerOnTick(object sender, EventArgs e)
    {
      m_ElapsedSeconds++;
      var checkResult = SystemHelper.GetTranscoderAvailability(m_SelectedTranscoderType);
      // Example: the screen shows kNoDriverFound and the probe now returns kReady. Polling stops,
      // the kReady layout is drawn, and the stored result is updated. Equal results leave the
      // timer running.
      if (m_CheckResult != checkResult)
      {
        recheckTimer.Stop();
        m_ElapsedSeconds = 0;
        ShowPrerequisiteCheckResult(checkResult);
        m_CheckResult = checkResult;
      }
    }

    private void HandleButtonCancelOnClick(object sender, System.EventArgs e)
    {
      // Stopping the poll first prevents a tick from redrawing while the application shuts down.
      recheckTimer.Stop();
      Application.Exit();
    }

    private void HandleCheckBoxChanged(object sender, EventArgs e)
    {
      // Stores 1 when the checkbox is checked and 0 otherwise, under the manager program's key,
      // using the ShowPrerequisiteForm name.
      Regedit.WriteValue(false, Programs.GetRegKey(Programs.ID.Manager),
        Defs.PN.ShowPrerequisiteForm.ToString(), ShowFormCheckBox.Checked ? 1 : 0);
    }

    #endregion

    #region Event Handlers.NavigationButtons

    /// <summary>
    /// Handles DriversLinkLabel clicks and starts the poll so the dialog reacts to later
    /// availability changes.
    /// </summary>
    private void HandleLinkLabelOnLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      recheckTimer.Start();
      Process.Start(e.Link.LinkData as string);
    }

    private void HandleLinkLabelKLiteOnLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      recheckTimer.Start();
      Process.Start(e.Link.LinkData as string);
    }

    /// <summary>
    /// Unlike the other link handlers, this one does not start the recheck poll.
    /// </summary>
    private void HandleLinkLabelNexusOnLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      Process.Start(e.Link.LinkData as string);
    }

    /// <summary>
    /// Wired to CodecLinkLabel in InitializeComponent.
    /// </summary>
    private void HandleLinkLabelAmdOnLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      recheckTimer.Start();
      Process.Start(e.Link.LinkData as string);
    }

    #endregion

    #region Checking

    /// <summary>
    /// Returns true only for kReady; the startup tick ignores the return value. Whatever the
    /// outcome, the result is also drawn.
    /// </summary>
    private bool CheckPrerequisites()
    {
      m_SelectedTranscoderType = VideoFileToIPOD_EXTERN.EGpuTranscoder.kGpu_None;
      m_CheckResult = SystemHelper.GetTranscoderAvailability(VideoFileToIPOD_EXTERN.EGpuTranscoder.kGpu_CUDA);
      // Any other CUDA result, such as kNoDriverFound or kReady, selects kGpu_CUDA, even though
      // that result may still report missing prerequisites.
      if (m_CheckResult == SystemHelper.ETranscoderAvailability.kNoGPUsFound
          || m_CheckResult == SystemHelper.ETranscoderAvailability.kUnsupported
          || m_CheckResult == SystemHelper.ETranscoderAvailability.kUnknown)
      {
        m_CheckResult = SystemHelper.GetTranscoderAvailability(VideoFileToIPOD_EXTERN.EGpuTranscoder.kGpu_ATI);
        // Only kUnsupported and kUnknown reject the ATI probe. A kNoGPUsFound result from it still
        // selects kGpu_ATI, and that result is what gets shown.
        if (m_CheckResult != SystemHelper.ETranscoderAvailability.kUnsupported
            && m_CheckResult != SystemHelper.ETranscoderAvailability.kUnknown)
        {
          m_SelectedTranscoderType = VideoFileToIPOD_EXTERN.EGpuTranscoder.kGpu_ATI;
          // Runs once per check. Because the startup timer is one-shot, DriversLinkLabel ends up
          // with a single link.
          DriversLinkLabel.Links.Add(0, ResourceLoader.DecryptResourceString(416).Length,
            ResourceLoader.DecryptResourceString(532));
        }
      }
      else
      {
        m_SelectedTranscoderType = VideoFileToIPOD_EXTERN.EGpuTranscoder.kGpu_CUDA;
        DriversLinkLabel.Links.Add(0, ResourceLoader.DecryptResourceString(648).Length,
          ResourceLoader.DecryptResourceString(754));
      }

      ShowPrerequisiteCheckResult(m_CheckResult);
      return m_CheckResult == SystemHelper.ETranscoderAvailability.kReady;
    }

    #endregion

    #region Drawing

    /// <summary>
    /// Sizes the form to the lowest visible label plus a fixed margin: 153 if CardSupportLabel has
    /// text, else 118. Example: Bottom 200 with an empty CardSupportLabel gives 318. A current
    /// Height of 320 differs by only 2, which is within the 4-pixel tolerance, so the form is not
    /// resized.
    /// </summary>
    private void AdjustFormHeight(Label label)
    {
      int height = label.Bottom + (string.IsNullOrEmpty(CardSupportLabel.Text) ? 118 : 153);
      if (Math.Abs(height - Height) > 4)
      {
        Height = height;
      }
    }

    /// <summary>
    /// Each case sets text, icon and visibility for the support, drivers, codec pack and KLite
    /// rows. It then sizes the form by the lowest label it shows.
    /// </summary>
    private void ShowPrerequisiteCheckResult(SystemHelper.ETranscoderAvailability checkResult)
    {
      Text = StringResources.GpuPrerequisitesCheck;
      LabelTitle.Text = StringResources.PrerequisitesCheck;

      switch (checkResult)
      {
        // No usable GPU: only the warning-marked support line remains, and every prerequisite row
        // is hidden.
        case SystemHelper.ETranscoderAvailability.kNoGPUsFound:
        case SystemHelper.ETranscoderAvailability.kUnsupported:
        case SystemHelper.ETranscoderAvailability.kUnknown:
          {
            int iconTopShift;
            // The format string and the icon nudge depend on the dpiX value. Example: label Top
            // 100 and Height 30, icon Height 16 gives 100 - (16 - 30) / 2 = 107. The shift makes
            // that 108 above 96 dpi, or 103 otherwise.
            if (dpiX > 96f)
            {
              SupportInfoLabelTitle.Text = string.Format(ResourceLoader.DecryptResourceString(894),
                StringResources.GpuAccelerationNotSupported, StringResources.AccelerationNotAvailable);
              iconTopShift = 1;
            }
            else
            {
              SupportInfoLabelTitle.Text = string.Format(ResourceLoader.DecryptResourceString(912),
                StringResources.GpuAccelerationNotSupported, StringResources.AccelerationNotAvailable);
              iconTopShift = -4;
            }
            SupportInfoPictureBox.Image = Properties.Resources.Warning;
            SupportInfoPictureBox.Top = SupportInfoLabelTitle.Top
              - (SupportInfoPictureBox.Height - SupportInfoLabelTitle.Height)/2 + iconTopShift;

            DriversLabel.Visible = false;
            DriversLinkLabel.Visible = false;
            DriversPictureBox.Visible = false;
            CodecPackLabel.Visible = false;
            CodecLinkLabel.Visible = false;
            CodecsPictureBox.Visible = false;
            KLiteLabel.Visible = false;
            KLiteLinkLabel.Visible = false;
            KLitePictureBox.Visible = false;
            // Clearing this makes AdjustFormHeight use the 118-pixel margin.
            CardSupportLabel.Text = string.Empty;
            AdjustFormHeight(SupportInfoLabelTitle);
          }
          break;

        // Drivers row shows a warning icon and its download link, and the codec rows are hidden.
        // CardSupportLabel is left as it is, so its text decides the height margin.
        case SystemHelper.ETranscoderAvailability.kNoDriverFound:
          SupportInfoLabelTitle.AutoSize = true;
          SupportInfoLabelTitle.Text = GetRecommendDriverVersionString();
          SupportInfoPictureBox.Image = Properties.Resources.Ok;

          DriversLabel.Text = string.Format(StringResources.DriversNotUpToDate_template,
            m_SelectedTranscoderType == VideoFileToIPOD_EXTERN.EGpuTranscoder.kGpu_ATI
              ? ResourceLoader.DecryptResourceString(946)
              : ResourceLoader.DecryptResourceString(930));
          DriversLabel.Visible = true;
          DriversLinkLabel.Visible = true;
          DriversPictureBox.Image = Properties.Resources.Warning;
          DriversPictureBox.Visible = true;
          DriversPictureBox.Top = DriversLabel.Top - (DriversPictureBox.Height - DriversLabel.Height)/2;

          CodecPackLabel.Visible = false;
          CodecLinkLabel.Visible = false;
          CodecsPictureBox.Visible = false;
          KLiteLabel.Visible = false;
          KLiteLinkLabel.Visible = false;
          KLitePictureBox.Visible = false;
          AdjustFormHeight(DriversLabel);
          break;

        // Drivers are reported current, and the codec pack row shows a warning and its link. The
        // KLite row is hidden.
        case SystemHelper.ETranscoderAvailability.kNoAmdCodecs:
          SupportInfoLabelTitle.AutoSize = true;
          SupportInfoLabelTitle.Text = GetRecommendDriverVersionString();
          SupportInfoPictureBox.Image = Properties.Resources.Ok;

          DriversLabel.Text = string.Format(StringResources.DriversUpToDate_template,
            m_SelectedTranscoderType == VideoFileToIPOD_EXTERN.EGpuTranscoder.kGpu_ATI
              ? ResourceLoader.DecryptResourceString(972)
              : ResourceLoader.DecryptResourceString(956));
          DriversLabel.Visible = true;
          DriversLinkLabel.Visible = false;
          DriversPictureBox.Image = Properties.Resources.Ok;
          DriversPictureBox.Visible = true;
          DriversPictureBox.Top = DriversLabel.Top - (DriversPictureBox.Height - DriversLabel.Height)/2;

          CodecPackLabel.Text = string.Format(StringResources.CodecPackOutOfDate_template,
            ResourceLoader.DecryptResourceString(982));
          CodecPackLabel.Visible = true;
          CodecLinkLabel.Visible = true;
          CodecsPictureBox.Image = Properties.Resources.Warning;
          CodecsPictureBox.Visible = true;
          CodecsPictureBox.Top = CodecPackLabel.Top - (CodecsPictureBox.Height - CodecPackLabel.Height)/2;

          KLiteLabel.Visible = false;
          KLiteLinkLabel.Visible = false;
          KLitePictureBox.Visible = false;
          AdjustFormHeight(CodecPackLabel);
          break;

        // Drivers and codec pack are reported current, and only the KLite row shows a warning and
        // its link.
        case SystemHelper.ETranscoderAvailability.kNoKLite:
          SupportInfoLabelTitle.AutoSize = true;
          SupportInfoLabelTitle.Text = GetRecommendDriverVersionString();
          SupportInfoPictureBox.Image = Properties.Resources.Ok;

          DriversLabel.Text = string.Format(StringResources.DriversUpToDate_template,
            m_SelectedTranscoderType == VideoFileToIPOD_EXTERN.EGpuTranscoder.kGpu_ATI
              ? ResourceLoader.DecryptResourceString(1008)
              : ResourceLoader.DecryptResourceString(992));
          DriversLabel.Visible = true;
          DriversLinkLabel.Visible = false;
          DriversPictureBox.Image = Properties.Resources.Ok;
          DriversPictureBox.Visible = true;
          DriversPictureBox.Top = DriversLabel.Top - (DriversPictureBox.Height - DriversLabel.Height)/2;

          CodecPackLabel.Text = string.Format(StringResources.CodecPackUpToDate_template,
            ResourceLoader.DecryptResourceString(1018));
          CodecPackLabel.Visible = true;
          CodecLinkLabel.Visible = false;
          CodecsPictureBox.Image = Properties.Resources.Ok;
          CodecsPictureBox.Visible = true;
          CodecsPictureBox.Top = CodecPackLabel.Top - (CodecsPictureBox.Height - CodecPackLabel.Height)/2;

          KLiteLabel.Text = string.Format(StringResources.CodecPackOutOfDate_template,
            ResourceLoader.DecryptResourceString(1028));
          KLiteLabel.Visible = true;
          KLiteLinkLabel.Visible = true;
          KLitePictureBox.Image = Properties.Resources.Warning;
          KLitePictureBox.Visible = true;
          KLitePictureBox.Top = KLiteLabel.Top - (KLitePictureBox.Height - KLiteLabel.Height)/2;
          AdjustFormHeight(KLiteLabel);
          break;

        // Everything passes, so no link is shown. The codec pack and KLite rows appear only for
        // kGpu_ATI.
        case SystemHelper.ETranscoderAvailability.kReady:
          {
            bool isAmd = m_SelectedTranscoderType == VideoFileToIPOD_EXTERN.EGpuTranscoder.kGpu_ATI;

            SupportInfoLabelTitle.AutoSize = true;
            SupportInfoLabelTitle.Text = GetRecommendDriverVersionString();
            SupportInfoPictureBox.Image = Properties.Resources.Ok;

            DriversLabel.Text = string.Format(StringResources.DriversUpToDate_template,
              isAmd
                ? ResourceLoader.DecryptResourceString(1060)
                : ResourceLoader.DecryptResourceString(1044));
            DriversLabel.Visible = true;
            DriversLinkLabel.Visible = false;
            DriversPictureBox.Image = Properties.Resources.Ok;
            DriversPictureBox.Visible = true;
            DriversPictureBox.Top = DriversLabel.Top - (DriversPictureBox.Height - DriversLabel.Height)/2;

            CodecPackLabel.Text = string.Format(StringResources.CodecPackUpToDate_template,
              ResourceLoader.DecryptResourceString(1070));
            CodecPackLabel.Visible = isAmd;
            CodecLinkLabel.Visible = false;
            CodecsPictureBox.Image = Properties.Resources.Ok;
            CodecsPictureBox.Visible = isAmd;
            CodecsPictureBox.Top = CodecPackLabel.Top - (CodecsPictureBox.Height - CodecPackLabel.Height)/2;

            KLiteLabel.Text = string.Format(StringResources.CodecPackUpToDate_template,
              ResourceLoader.DecryptResourceString(1080));
            KLiteLabel.Visible = isAmd;
            KLiteLinkLabel.Visible = false;
            KLitePictureBox.Image = Properties.Resources.Ok;
            KLitePictureBox.Visible = isAmd;
            KLitePictureBox.Top = KLiteLabel.Top - (KLitePictureBox.Height - KLiteLabel.Height)/2;

            CardSupportLabel.Text = string.Empty;
            // Sizes by the lowest visible row: KLiteLabel for kGpu_ATI, DriversLabel otherwise.
            AdjustFormHeight(isAmd ? KLiteLabel : DriversLabel);
          }
          break;

        // Any other result updates only the window and title texts, leaving the rows as they were.
        default:
          break;
      }
    }

    /// <summary>
    /// Fills the support template with one of two resource strings. Both kGpu_CUDA and kGpu_None
    /// get the non-ATI string.
    /// </summary>
    private string GetRecommendDriverVersionString()
    {
      return string.Format(StringResources.GpuAccelerationIsSupported_template,
        m_SelectedTranscoderType == VideoFileToIPOD_EXTERN.EGpuTranscoder.kGpu_ATI
        ? ResourceLoader.DecryptResourceString(876)
        : ResourceLoader.DecryptResourceString(860));
    }

    #endregion

    #region Methods

    /// <summary>
    /// components owns both timers, which were created with it, so disposing it also disposes the
    /// timers.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        if (components != null)
        {
          components.Dispose();
        }
      }
      base.Dispose(disposing);
    }

    #endregion

    /// <summary>
    /// Creates the controls, applies their resources and wires their events. Three link labels go
    /// to their own handlers, and DriversLinkLabel goes to the shared one. Load is bound to
    /// HandleFormOnLoad. ButtonCancel is both AcceptButton and CancelButton, so Enter and Escape
    /// both run its Click handler. AutoScaleMode is None, so the form applies no automatic DPI
    /// scaling.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
      this.SupportInfoLabelTitle = new System.Windows.Forms.Label();
      this.DriversLabel = new System.Windows.Forms.Label();
      this.CodecPackLabel = new System.Windows.Forms.Label();
      this.CodecLinkLabel = new System.Windows.Forms.LinkLabel();
      this.DriversLinkLabel = new System.Windows.Forms.LinkLabel();
      this.HeaderBackgroundLabel = new System.Windows.Forms.Label();
      this.ButtonCancel = new System.Windows.Forms.Button();
      this.startupTimer = new System.Windows.Forms.Timer(this.components);
      this.recheckTimer = new System.Windows.Forms.Timer(this.components);
      this.LabelTitle = new System.Windows.Forms.Label();
      this.FooterBackgroundLabel = new System.Windows.Forms.Label();
      this.NexusLinkLabel = new System.Windows.Forms.LinkLabel();
      this.CardSupportLabel = new System.Windows.Forms.Label();
      this.CodecsPictureBox = new System.Windows.Forms.PictureBox();
      this.DriversPictureBox = new System.Windows.Forms.PictureBox();
      this.SupportInfoPictureBox = new System.Windows.Forms.PictureBox();
      this.ShowFormCheckBox = new System.Windows.Forms.CheckBox();
      this.KLitePictureBox = new System.Windows.Forms.PictureBox();
      this.KLiteLinkLabel = new System.Windows.Forms.LinkLabel();
      this.KLiteLabel = new System.Windows.Forms.Label();
      ((System.ComponentModel.ISupportInitialize)(this.CodecsPictureBox)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.DriversPictureBox)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.SupportInfoPictureBox)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.KLitePictureBox)).BeginInit();
      this.SuspendLayout();
      // 
      // SupportInfoLabelTitle
      // 
      resources.ApplyResources(this.SupportInfoLabelTitle, ResourceLoader.DecryptResourceString(1096));
      this.SupportInfoLabelTitle.Name = ResourceLoader.DecryptResourceString(1112);
      // 
      // DriversLabel
      // 
      resources.ApplyResources(this.DriversLabel, ResourceLoader.DecryptResourceString(1128));
      this.DriversLabel.Name = ResourceLoader.DecryptResourceString(1152);
      // 
      // CodecPackLabel
      // 
      resources.ApplyResources(this.CodecPackLabel, ResourceLoader.DecryptResourceString(1176));
      this.CodecPackLabel.Name = ResourceLoader.DecryptResourceString(1204);
      // 
      // CodecLinkLabel
      // 
      resources.ApplyResources(this.CodecLinkLabel, ResourceLoader.DecryptResourceString(1232));
      this.CodecLinkLabel.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(157)))), ((int)(((byte)(226)))));
      this.CodecLinkLabel.Name = ResourceLoader.DecryptResourceString(1282);
      this.CodecLinkLabel.TabStop = true;
      this.CodecLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.HandleLinkLabelAmdOnLinkClicked);
      // 
      // DriversLinkLabel
      // 
      resources.ApplyResources(this.DriversLinkLabel, ResourceLoader.DecryptResourceString(1332));
      this.DriversLinkLabel.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(157)))), ((int)(((byte)(226)))));
      this.DriversLinkLabel.Name = ResourceLoader.DecryptResourceString(1370);
      this.DriversLinkLabel.TabStop = true;
      this.DriversLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.HandleLinkLabelOnLinkClicked);
      // 
      // HeaderBackgroundLabel
      // 
      resources.ApplyResources(this.HeaderBackgroundLabel, ResourceLoader.DecryptResourceString(1408));
      this.HeaderBackgroundLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(240)))), ((int)(((byte)(242)))));
      this.HeaderBackgroundLabel.Name = ResourceLoader.DecryptResourceString(1434);
      // 
      // ButtonCancel
      // 
      resources.ApplyResources(this.ButtonCancel, ResourceLoader.DecryptResourceString(1460));
      this.ButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.ButtonCancel.Name = ResourceLoader.DecryptResourceString(1480);
      this.ButtonCancel.UseVisualStyleBackColor = true;
      this.ButtonCancel.Click += new System.EventHandler(this.HandleButtonCancelOnClick);
      // 
      // startupTimer
      // 
      this.startupTimer.Tick += new System.EventHandler(this.HandleStartupTimerOnTick);
      // 
      // recheckTimer
      // 
      this.recheckTimer.Interval = 1000;
      this.recheckTimer.Tick += new System.EventHandler(this.HandleTimerOnTick);
      // 
      // LabelTitle
      // 
      resources.ApplyResources(this.LabelTitle, ResourceLoader.DecryptResourceString(1500));
      this.LabelTitle.Name = ResourceLoader.DecryptResourceString(1546);
      // 
      // FooterBackgroundLabel
      // 
      resources.ApplyResources(this.FooterBackgroundLabel, ResourceLoader.DecryptResourceString(1592));
      this.FooterBackgroundLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(240)))), ((int)(((byte)(242)))));
      this.FooterBackgroundLabel.Name = ResourceLoader.DecryptResourceString(1618);
      // 
      // NexusLinkLabel
      // 
      resources.ApplyResources(this.NexusLinkLabel, ResourceLoader.DecryptResourceString(1644));
      this.NexusLinkLabel.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(157)))), ((int)(((byte)(226)))));
      this.NexusLinkLabel.Name = ResourceLoader.DecryptResourceString(1670);
      this.NexusLinkLabel.TabStop = true;
      this.NexusLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.HandleLinkLabelNexusOnLinkClicked);
      // 
      // CardSupportLabel
      // 
      resources.ApplyResources(this.CardSupportLabel, ResourceLoader.DecryptResourceString(1696));
      this.CardSupportLabel.Name = ResourceLoader.DecryptResourceString(1728);
      // 
      // CodecsPictureBox
      // 
      this.CodecsPictureBox.BackColor = System.Drawing.Color.Transparent;
      this.CodecsPictureBox.Image = Properties.Resources.Ok;
      resources.ApplyResources(this.CodecsPictureBox, ResourceLoader.DecryptResourceString(1760));
      this.CodecsPictureBox.Name = ResourceLoader.DecryptResourceString(1800);
      this.CodecsPictureBox.TabStop = false;
      // 
      // DriversPictureBox
      // 
      this.DriversPictureBox.BackColor = System.Drawing.Color.Transparent;
      this.DriversPictureBox.Image = Properties.Resources.Warning;
      resources.ApplyResources(this.DriversPictureBox, ResourceLoader.DecryptResourceString(1840));
      this.DriversPictureBox.Name = ResourceLoader.DecryptResourceString(1876);
      this.DriversPictureBox.TabStop = false;
      // 
      // SupportInfoPictureBox
      // 
      this.SupportInfoPictureBox.BackColor = System.Drawing.Color.Transparent;
      this.SupportInfoPictureBox.Image = Properties.Resources.Ok;
      resources.ApplyResources(this.SupportInfoPictureBox, ResourceLoader.DecryptResourceString(1912));
      this.SupportInfoPictureBox.Name = ResourceLoader.DecryptResourceString(1940);
      this.SupportInfoPictureBox.TabStop = false;
      // 
      // ShowFormCheckBox
      // 
      resources.ApplyResources(this.ShowFormCheckBox, ResourceLoader.DecryptResourceString(1968));
      this.ShowFormCheckBox.Name = ResourceLoader.DecryptResourceString(2000);
      this.ShowFormCheckBox.UseVisualStyleBackColor = true;
      this.ShowFormCheckBox.CheckedChanged += new System.EventHandler(this.HandleCheckBoxChanged);
      // 
      // KLitePictureBox
      // 
      this.KLitePictureBox.BackColor = System.Drawing.Color.Transparent;
      this.KLitePictureBox.Image = Properties.Resources.Ok;
      resources.ApplyResources(this.KLitePictureBox, ResourceLoader.DecryptResourceString(2032));
      this.KLitePictureBox.Name = ResourceLoader.DecryptResourceString(2076);
      this.KLitePictureBox.TabStop = false;
      // 
      // KLiteLinkLabel
      // 
      resources.ApplyResources(this.KLiteLinkLabel, ResourceLoader.DecryptResourceString(2120));
      this.KLiteLinkLabel.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(157)))), ((int)(((byte)(226)))));
      this.KLiteLinkLabel.Name = ResourceLoader.DecryptResourceString(2162);
      this.KLiteLinkLabel.TabStop = true;
      this.KLiteLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.HandleLinkLabelKLiteOnLinkClicked);
      // 
      // KLiteLabel
      // 
      resources.ApplyResources(this.KLiteLabel, ResourceLoader.DecryptResourceString(2204));
      this.KLiteLabel.Name = ResourceLoader.DecryptResourceString(2236);
      // 
      // Main
      // 
      this.AcceptButton = this.ButtonCancel;
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.BackColor = System.Drawing.Color.White;
      this.CancelButton = this.ButtonCancel;
      resources.ApplyResources(this, "$this");
      this.Controls.Add(this.ShowFormCheckBox);
      this.Controls.Add(this.ButtonCancel);
      this.Controls.Add(this.KLiteLinkLabel);
      this.Controls.Add(this.NexusLinkLabel);
      this.Controls.Add(this.DriversLinkLabel);
      this.Controls.Add(this.CodecLinkLabel);
      this.Controls.Add(this.KLitePictureBox);
      this.Controls.Add(this.CodecsPictureBox);
      this.Controls.Add(this.DriversPictureBox);
      this.Controls.Add(this.SupportInfoPictureBox);
      this.Controls.Add(this.FooterBackgroundLabel);
      this.Controls.Add(this.LabelTitle);
      this.Controls.Add(this.HeaderBackgroundLabel);
      this.Controls.Add(this.CodecPackLabel);
      this.Controls.Add(this.DriversLabel);
      this.Controls.Add(this.SupportInfoLabelTitle);
      this.Controls.Add(this.KLiteLabel);
      this.Controls.Add(this.CardSupportLabel);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "Main";
      this.Load += new System.EventHandler(this.HandleFormOnLoad);
      ((System.ComponentModel.ISupportInitialize)(this.CodecsPictureBox)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.DriversPictureBox)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.SupportInfoPictureBox)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.KLitePictureBox)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }
  }
}
