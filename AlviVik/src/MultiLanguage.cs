/*
 * Switches the UI culture and re-applies localized Text values from a form's resources to its
 * child controls. SetDefaultLanguage must run on the thread that later calls LoadAll, because
 * resource lookups follow that thread's UI culture.
 */
using System.ComponentModel;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;

namespace AlviVik
{
    /// <summary>
    /// 界面语言：设定当前界面文化，并按窗体的资源重新加载各控件的文字
    /// </summary>
    public static class MultiLanguage
    {
        public static void SetDefaultLanguage(string lang)
        {
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(lang);
        }

        public static void LoadAll(Form form)
        {
            ComponentResourceManager resources = new ComponentResourceManager(form.GetType());
            try
            {
                // This lookup only probes for a resource file. A missing one throws and LoadAll
                // returns; the form's own Text is never assigned here.
                resources.GetString("$this.Text");
            }
            catch (System.Resources.MissingManifestResourceException)
            {
                return;     //窗体没有资源文件
            }
            Loading(form, resources);
        }

        private static void Loading(Control control, ComponentResourceManager resources)
        {
            foreach (Control c in control.Controls)
            {
                // A missing key gives null and the control keeps its text. The recursion reaches
                // controls nested in containers.
                string text = resources.GetString(c.Name + ".Text");
                if (text != null)
                    c.Text = text;
                Loading(c, resources);
            }
        }
    }
}
