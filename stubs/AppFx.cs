// Stand-in for the maker's application framework (DVDVideoSoft.AppFx), which can't be had: the base form
// with its localization manager and the screen's DPI, as far as the program calls it.
namespace DVDVideoSoft.AppFx
{
  using System;
  using System.ComponentModel;
  using System.Drawing;
  using System.Globalization;
  using System.Windows.Forms;

  public class DvsMain : Form
  {
    protected LocalizationManager locMgr;
    protected float dpiX;

    public DvsMain()
    {
      locMgr = new LocalizationManager(this);
      using (var graphics = Graphics.FromHwnd(IntPtr.Zero))
      {
        dpiX = graphics.DpiX;
      }
    }
  }

  public class LocalizationManager
  {
    private readonly Form m_Form;

    public LocalizationManager(Form form)
    {
      m_Form = form;
    }

    /// <summary>
    /// Re-applies the form's resources for the current UI culture: the form as $this, each control by its Name.
    /// </summary>
    public void ApplyCultureForAll()
    {
      var resources = new ComponentResourceManager(m_Form.GetType());
      resources.ApplyResources(m_Form, "$this", CultureInfo.CurrentUICulture);
      foreach (Control control in m_Form.Controls)
      {
        resources.ApplyResources(control, control.Name, CultureInfo.CurrentUICulture);
      }
    }
  }
}
