// Stand-in for the outside library ICC.Services (settings, window places, recent files, file association,
// localization): kept in Microsoft.Win32.Registry under HKEY_CURRENT_USER\Software\<ProductName>
// (Mono keeps that registry in files under ~/.mono/registry).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;

namespace ICC.Services
{
    public delegate void OpenRecentFileHandler(string filename);

    public static class Utility
    {
        // The value is the number of version parts compared: Client compares major.minor.build.
        public enum UpdateCompareLevel { Client = 3 }
    }

    public static class iccFileSpec
    {
        // The folder of a file spec, with its trailing separator.
        public static string ExtractPath(string fileSpec)
        {
            return fileSpec.Substring(0, fileSpec.LastIndexOfAny(new char[] { '\\', '/' }) + 1);
        }
    }

    public static class iccRegistry
    {
        internal static RegistryKey OpenKey(string subKey)
        {
            string path = @"Software\" + Application.ProductName;
            if (!string.IsNullOrEmpty(subKey)) path += @"\" + subKey;
            return Registry.CurrentUser.CreateSubKey(path);
        }

        public static class AppSetting
        {
            public static string Load(string name, string defaultValue)
            {
                using (RegistryKey key = OpenKey(null))
                {
                    object value = key.GetValue(name);
                    return value == null ? defaultValue : value.ToString();
                }
            }

            public static void Save(string name, string value)
            {
                using (RegistryKey key = OpenKey(null)) key.SetValue(name, value ?? "");
            }

            public static bool LoadBool(string name, bool defaultValue)
            {
                bool result;
                return bool.TryParse(Load(name, ""), out result) ? result : defaultValue;
            }

            public static void SaveBool(string name, bool value)
            {
                Save(name, value.ToString());
            }
        }

        // Window places, one subkey per form name.
        public static class FormSetting
        {
            private static bool _keepMaximized;

            // Centres the main form on its screen (its place until one is saved); keepMaximized makes Load
            // restore a maximized window too.
            public static void InitMainForm(Form form, bool keepMaximized)
            {
                _keepMaximized = keepMaximized;
                Rectangle screen = Screen.FromControl(form).WorkingArea;
                form.StartPosition = FormStartPosition.Manual;
                form.Location = new Point(screen.X + (screen.Width - form.Width) / 2, screen.Y + (screen.Height - form.Height) / 2);
            }

            public static void Load(Form form)
            {
                using (RegistryKey key = OpenKey(form.Name))
                {
                    object width = key.GetValue("Width");
                    if (width == null) return;
                    form.StartPosition = FormStartPosition.Manual;
                    form.Bounds = new Rectangle(Convert.ToInt32(key.GetValue("Left")), Convert.ToInt32(key.GetValue("Top")),
                                                Convert.ToInt32(width), Convert.ToInt32(key.GetValue("Height")));
                    if (_keepMaximized && Convert.ToString(key.GetValue("WindowState")) == FormWindowState.Maximized.ToString())
                        form.WindowState = FormWindowState.Maximized;
                }
            }

            public static void Save(Form form)
            {
                Rectangle r = form.WindowState == FormWindowState.Normal ? form.Bounds : form.RestoreBounds;
                using (RegistryKey key = OpenKey(form.Name))
                {
                    key.SetValue("Left", r.Left);
                    key.SetValue("Top", r.Top);
                    key.SetValue("Width", r.Width);
                    key.SetValue("Height", r.Height);
                    key.SetValue("WindowState", form.WindowState.ToString());
                }
            }
        }

        // Registers ext (with or without its dot) for the current user: opened by exe, shown with icon.
        public static void CreateAssociation(string exe, string icon, string progId, string description, string ext)
        {
            if (!ext.StartsWith(".")) ext = "." + ext;
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\Classes\" + ext))
                key.SetValue("", progId);
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\Classes\" + progId))
            {
                key.SetValue("", description);
                using (RegistryKey sub = key.CreateSubKey("DefaultIcon")) sub.SetValue("", icon);
                using (RegistryKey sub = key.CreateSubKey(@"shell\open\command")) sub.SetValue("", "\"" + exe + "\" \"%1\"");
            }
        }
    }

    // The recent files under a menu item, newest first, kept in the settings between starts.
    public class iccRecentFileList
    {
        private const int MaxFiles = 8;
        private readonly ToolStripMenuItem _menu;
        private readonly string _valueName;
        private readonly List<string> _files = new List<string>();

        public event OpenRecentFileHandler OpenRecentFile;

        // valueName: the setting the list is kept in; null for "RecentFiles".
        public iccRecentFileList(ToolStripMenuItem menu, string valueName)
        {
            _menu = menu;
            _valueName = valueName ?? "RecentFiles";
            using (RegistryKey key = iccRegistry.OpenKey(null))
            {
                string[] files = key.GetValue(_valueName) as string[];
                if (files != null) _files.AddRange(files);
            }
            Fill();
        }

        public void AddRecentFile(string path)
        {
            _files.RemoveAll(f => string.Equals(f, path, StringComparison.OrdinalIgnoreCase));
            _files.Insert(0, path);
            if (_files.Count > MaxFiles) _files.RemoveRange(MaxFiles, _files.Count - MaxFiles);
            using (RegistryKey key = iccRegistry.OpenKey(null))
                key.SetValue(_valueName, _files.ToArray(), RegistryValueKind.MultiString);
            Fill();
        }

        private void Fill()
        {
            _menu.DropDownItems.Clear();
            for (int i = 0; i < _files.Count; i++)
            {
                string file = _files[i];
                ToolStripMenuItem item = new ToolStripMenuItem(string.Format("&{0} {1}", i + 1, file));
                item.Click += delegate { if (OpenRecentFile != null) OpenRecentFile(file); };
                _menu.DropDownItems.Add(item);
            }
            _menu.Enabled = _files.Count > 0;
        }
    }
}

namespace ICC.UI.Services
{
    // Stands in for the translation of control texts; no translations ship, so every text stays as the
    // designer set it.
    public class iccLocalization
    {
        public void LocalizeControls(Control control)
        {
        }
    }
}
