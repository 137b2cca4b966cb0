using System.Windows.Forms;

namespace ExtensionMethods
{
    /// <summary>
    /// Hiding and showing a TabPage: a page is shown while it stands in a TabControl.
    /// </summary>
    public static class TabPageExtensions
    {
        public static bool IsVisible(this TabPage Page)
        {
            return Page.Parent != null;
        }

        public static void HidePage(this TabPage Page)
        {
            TabControl Parent = Page.Parent as TabControl;
            if (Parent != null)
            {
                Parent.TabPages.Remove(Page);
            }
        }

        public static void ShowPageInTabControl(this TabPage Page, TabControl Control)
        {
            Control.TabPages.Add(Page);
        }
    }
}
