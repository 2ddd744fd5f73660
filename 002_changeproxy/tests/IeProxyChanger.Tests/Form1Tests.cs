/*
 * Drives the IE proxy switcher form through its controls. Each test resets the user's Internet
 * Settings key and the program's saved settings, opens Form1, and clicks buttons and tray menu
 * items with PerformClick. It then reads the results back from the registry and from the
 * Interaction settings store. ReadInternetSetting and WriteInternetSetting reach the key by the
 * same path the form uses. StartForm keeps the form in _form so Dispose can close whatever a test
 * left open. Window-state changes and modal dialogs need the message loop pumped, which PumpUntil
 * and a timer provide.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using changeproxy;
using Microsoft.VisualBasic;
using Microsoft.Win32;
using Xunit;

namespace IeProxyChanger.Tests
{
    // Each test starts from a registry of its own: Internet Settings as the seeding stand-in
    // leaves it (proxy off, no server) and no saved addresses.
    public class Form1Tests : IDisposable
    {
        /// <summary>
        /// Holds the last form StartForm opened; a restart test replaces it, so only the newer form
        /// is disposed here.
        /// </summary>
        private Form1 _form;

        public Form1Tests()
        {
            // The false argument keeps a missing key silent, so the first run on a clean profile
            // does not throw.
            Registry.CurrentUser.DeleteSubKeyTree(FormKeyPath, false);
            // Interaction.SaveSetting stores under this tree, so removing it clears the saved
            // default and alternative addresses.
            Registry.CurrentUser.DeleteSubKeyTree("Software\\VB and VBA Program Settings\\Proxy Changer", false);
            InternetSettingsSeed.Seed();
        }

        public void Dispose()
        {
            // Skipped when a test has already disposed the form, as the exit menu item does.
            if (_form != null && !_form.IsDisposed) _form.Dispose();
        }

        // Form1 opens the key with a trailing backslash, under which Mono caches a key of its own;
        // the tests go through the same name. Mono drops what a closed key has not flushed.
        private const string FormKeyPath = InternetSettingsSeed.KeyPath + "\\";

        private static object ReadInternetSetting(string name, bool kind = false)
        {
            using (var key = Registry.CurrentUser.OpenSubKey(FormKeyPath, true))
            {
                // With kind set, returns the registry value type instead of the value, so a test
                // can tell a DWord from a string.
                object value = kind ? (object)key.GetValueKind(name) : key.GetValue(name);
                key.Flush();
                return value;
            }
        }

        private static void WriteInternetSetting(string name, object value)
        {
            using (var key = Registry.CurrentUser.OpenSubKey(FormKeyPath, true))
            {
                key.SetValue(name, value);
                key.Flush();
            }
        }

        private Form1 StartForm()
        {
            // Show followed by DoEvents lets the load handling run and posted messages drain
            // before any assertion.
            _form = new Form1();
            _form.Show();
            Application.DoEvents();
            return _form;
        }

        // The window manager answers a change of window state asynchronously.
        private static void PumpUntil(Func<bool> done)
        {
            // Runs at most 40 rounds of 50 ms, about two seconds, then returns anyway and leaves
            // the caller's assertion to report the failure.
            for (int i = 0; i < 40 && !done(); i++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(50);
            }
        }

        private static bool TrayVisible(Form1 form)
        {
            // NotifyIcon1 is not public, so it is read by reflection. If the property is renamed,
            // GetProperty returns null and this line throws.
            var tray = (NotifyIcon)typeof(Form1).GetProperty("NotifyIcon1", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form, null);
            return tray.Visible;
        }

        [Fact]
        public void StartShowsCurrentProxyStateSavedAddressesAndStatusIcon()
        {
            // The proxy is on with server a and both addresses are saved before the form starts,
            // so everything shown comes from load.
            WriteInternetSetting("ProxyServer", "proxy-a.example:8080");
            WriteInternetSetting("ProxyEnable", 1);
            Interaction.SaveSetting("Proxy Changer", "Default Settings", "Default Proxy", "proxy-a.example:8080");
            Interaction.SaveSetting("Proxy Changer", "Default Settings", "Alt Proxy", "proxy-b.example:3128");

            var form = StartForm();

            Assert.Equal("IE Proxy Changer", form.Text);
            Assert.Equal("proxy-a.example:8080", form.txtcurproxy.Text);
            Assert.Equal("Proxy Enabled", form.btnenable.Text);
            Assert.True(form.MenuItem1.Checked);
            Assert.Equal("proxy-a.example:8080", form.txtproxydef.Text);
            Assert.Equal("proxy-b.example:3128", form.txtaltproxy.Text);
            // The status picture and the window icon are set, and the tray icon stays hidden while
            // the window shows.
            Assert.NotNull(form.PictureBox1.Image);
            Assert.NotNull(form.Icon);
            Assert.False(TrayVisible(form));
        }

        [Fact]
        public void ToggleWritesOneThenZeroAndLeavesOtherValuesAlone()
        {
            var form = StartForm();
            // The seed leaves the proxy off.
            Assert.Equal("Proxy Disabled", form.btnenable.Text);

            // Enabling writes 1 as a DWord and checks MenuItem1; the tray item then toggles back
            // to 0 the same way.
            form.btnenable.PerformClick();
            Assert.Equal(1, ReadInternetSetting("ProxyEnable"));
            Assert.Equal(RegistryValueKind.DWord, ReadInternetSetting("ProxyEnable", kind: true));
            Assert.Equal("Proxy Enabled", form.btnenable.Text);
            Assert.True(form.MenuItem1.Checked);

            form.MenuItem1.PerformClick();
            Assert.Equal(0, ReadInternetSetting("ProxyEnable"));
            Assert.Equal("Proxy Disabled", form.btnenable.Text);
            Assert.False(form.MenuItem1.Checked);

            // A value other than 0 or 1 shows as disabled, and a click leaves it as it was.
            WriteInternetSetting("ProxyEnable", 2);
            form.btnenable.PerformClick();
            Assert.Equal(2, ReadInternetSetting("ProxyEnable"));
            Assert.Equal("Proxy Disabled", form.btnenable.Text);
        }

        [Fact]
        public void SetButtonsAndTrayItemsApplyAnAddressWithItsCheckMark()
        {
            var form = StartForm();
            form.txtproxydef.Text = "proxy-a.example:8080";
            form.txtaltproxy.Text = "proxy-b.example:3128";

            // Button1 applies the default box and checks MenuItem4, so the tray marks which saved
            // address is current.
            form.Button1.PerformClick();
            Assert.Equal("proxy-a.example:8080", form.txtcurproxy.Text);
            Assert.True(form.MenuItem4.Checked);
            Assert.False(form.MenuItem5.Checked);

            form.btnalt.PerformClick();
            // Applying an address changes ProxyServer only; ProxyEnable stays at the seeded 0.
            Assert.Equal("proxy-b.example:3128", ReadInternetSetting("ProxyServer"));
            Assert.Equal(0, ReadInternetSetting("ProxyEnable"));
            Assert.False(form.MenuItem4.Checked);
            Assert.True(form.MenuItem5.Checked);

            // The tray items apply the same addresses and move the check mark the same way.
            form.MenuItem4.PerformClick();
            Assert.Equal("proxy-a.example:8080", ReadInternetSetting("ProxyServer"));
            Assert.True(form.MenuItem4.Checked);
            Assert.False(form.MenuItem5.Checked);

            form.MenuItem5.PerformClick();
            Assert.Equal("proxy-b.example:3128", ReadInternetSetting("ProxyServer"));
            Assert.False(form.MenuItem4.Checked);
            Assert.True(form.MenuItem5.Checked);
        }

        [Fact]
        public void MatchingIsCaseSensitiveAndShortServersKeepTheMarks()
        {
            var form = StartForm();
            // The saved default has capital letters, and applying it checks MenuItem4.
            form.txtproxydef.Text = "Proxy-A.example:8080";
            form.MenuItem4.PerformClick();

            // The lower-case form no longer matches, so the mark clears: the comparison is
            // case-sensitive.
            form.setProxy("proxy-a.example:8080");
            Assert.False(form.MenuItem4.Checked);

            form.MenuItem4.PerformClick();
            // An empty server leaves the marks as they were.
            form.setProxy("");
            Assert.True(form.MenuItem4.Checked);
        }

        [Fact]
        public void SetAsDefaultCopiesTheCurrentProxyAndSavesIt()
        {
            WriteInternetSetting("ProxyServer", "proxy-c.example:8000");
            var form = StartForm();

            // The current server is copied into the default box and saved under Default Proxy. It
            // now matches the default, so MenuItem4 is checked.
            form.btnsetdefault.PerformClick();

            Assert.Equal("proxy-c.example:8000", form.txtproxydef.Text);
            Assert.Equal("proxy-c.example:8000", Interaction.GetSetting("Proxy Changer", "Default Settings", "Default Proxy", ""));
            Assert.True(form.MenuItem4.Checked);
        }

        [Fact]
        public void PasteButtonsPasteClipboardTextIntoTheirBox()
        {
            var form = StartForm();
            // Both paste buttons read the same clipboard text.
            Clipboard.SetText("proxy-d.example:1080");

            form.btndefpaste.PerformClick();
            form.btnaltpaste.PerformClick();

            Assert.Equal("proxy-d.example:1080", form.txtproxydef.Text);
            Assert.Equal("proxy-d.example:1080", form.txtaltproxy.Text);

            // Nothing copied: the clipboard has no data object and the boxes keep their text.
            Clipboard.Clear();
            Assert.Null(Clipboard.GetDataObject());
            form.btndefpaste.PerformClick();
            form.btnaltpaste.PerformClick();

            Assert.Equal("proxy-d.example:1080", form.txtproxydef.Text);
            Assert.Equal("proxy-d.example:1080", form.txtaltproxy.Text);
        }

        [Fact]
        public void MinimizeHidesToTrayOpenRestoresAndExitQuits()
        {
            var form = StartForm();

            // Two rounds show the hide and restore cycle works again after a restore, not only the
            // first time.
            for (int round = 0; round < 2; round++)
            {
                // Minimizing hides the window into the tray and shows the tray icon; MenuItem3
                // restores it to Normal and hides the icon.
                form.WindowState = FormWindowState.Minimized;
                PumpUntil(() => !form.Visible);
                Assert.False(form.Visible);
                Assert.True(TrayVisible(form));

                form.MenuItem3.PerformClick();
                PumpUntil(() => form.Visible && form.WindowState == FormWindowState.Normal);
                Assert.True(form.Visible);
                Assert.Equal(FormWindowState.Normal, form.WindowState);
                Assert.False(TrayVisible(form));
            }

            form.WindowState = FormWindowState.Minimized;
            PumpUntil(() => !form.Visible);
            // Exit from the tray disposes the form and leaves no tray icon visible.
            form.MenuItem2.PerformClick();
            Assert.True(form.IsDisposed);
            Assert.False(TrayVisible(form));
        }

        [Fact]
        public void AboutLinkOpensTheAboutBoxAndOkClosesIt()
        {
            var form = StartForm();
            about shown = null;
            // ShowDialog blocks inside the link handler. A WinForms timer, ticking on the dialog's
            // message loop, finds the visible about box and clicks OK to end the modal loop.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form open in Application.OpenForms)
                {
                    if (open is about box && box.Visible)
                    {
                        timer.Stop();
                        shown = box;
                        box.btnok.PerformClick();
                        return;
                    }
                }
            };
            timer.Start();

            // OnLinkClicked is protected, so it is invoked by reflection with the label's first
            // link, as a real click would.
            typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(form.linkabout, new object[] { new LinkLabelLinkClickedEventArgs(form.linkabout.Links[0]) });

            Assert.NotNull(shown);
            Assert.Equal("IE Proxy Changer", shown.lblname.Text);
            // OK has set DialogResult, and the box is hidden once the call returns.
            Assert.Equal(DialogResult.OK, shown.DialogResult);
            Assert.False(shown.Visible);
        }

        [Fact]
        public void AddressesSurviveARestartWhenSavedOnClose()
        {
            var form = StartForm();
            form.txtproxydef.Text = "proxy-a.example:8080";
            form.txtaltproxy.Text = "proxy-b.example:3128";
            // Closing the form is what saves both boxes; the restarted form loads them back.
            form.Close();

            var restarted = StartForm();

            Assert.Equal("proxy-a.example:8080", restarted.txtproxydef.Text);
            Assert.Equal("proxy-b.example:3128", restarted.txtaltproxy.Text);
        }
    }
}
