/*
 * Drives the program's main window on the shared UI thread. The login tests show a FormMain and
 * wait for its embedded login page to register the "bridge" host object. They then call that
 * bridge as the page's script would, and check the title-bar label, the remaining child controls,
 * the page's executed scripts and the user's stored failure count. The database is shared through
 * the collection attribute, so a count is read before it is changed rather than assumed. The theme
 * test reads and writes Settings.Default, which outlives each window.
 */
using System.Linq;
using System.Windows.Forms;
using Microsoft.Web.WebView2.WinForms;
using Newtonsoft.Json;
using NorlaDor.Alromex.Checkup2.App.Properties;
using NorlaDor.Alromex.Checkup2.App.View.Bridges;
using NorlaDor.Alromex.Checkup2.App.View.Forms;
using NorlaDor.Alromex.Checkup2.Business.DI;
using NorlaDor.Alromex.Checkup2.Business.Service.Interface;
using NorlaDor.Alromex.Checkup2.Tests.Database;
using Xunit;
using static NorlaDor.Alromex.Checkup2.Common.Constants;

namespace NorlaDor.Alromex.Checkup2.Tests.App
{
    /// <summary>
    /// The main window as the program starts it, with the login page played through the WebView2 stand-in and
    /// the sample doctor of the EMR's stand-in database.
    /// </summary>
    [Collection(StubDatabaseCollection.Name)]
    public class FormMainTests
    {
        /// <summary>
        /// Sign-in name and password of the sample doctor; the right password is used to finish
        /// each login test.
        /// </summary>
        private const string DoctorId = "doctor";
        private const string DoctorPassword = "doctor1234";

        [Fact]
        public void Login_ThroughTheLoginPage_ShowsTheUserInTheTitleBar() => UiThread.Run(() =>
        {
            using (var formMain = new FormMain())
            {
                formMain.Show();

                // Blocks until the page's bridge exists, so the Login call below never runs
                // against a page that has not loaded.
                LoginPage(formMain, out var bridge);
                bridge.Login(DoctorId, DoctorPassword, false);

                Assert.Equal("홍원장 (doctor)", Find<Label>(formMain, "lblUserInfo").Text);
                // The search is recursive, so an empty result means the login form is gone from
                // anywhere in the main window, not just from its top level.
                Assert.Empty(formMain.Controls.Find(nameof(FormLogin), true));
            }
        });

        [Fact]
        public void Login_WithAWrongPassword_SaysSoAndCountsUp() => UiThread.Run(() =>
        {
            using (var formMain = new FormMain())
            {
                formMain.Show();
                var users = DependencyResolver.Get<IUserService>();
                var page = LoginPage(formMain, out var bridge);
                // Read before the failed attempt because other tests change the same user's count,
                // so only the step of one is checked.
                var count = users.Get(DoctorId).PwdInvalid;

                bridge.Login(DoctorId, "wrong", false);

                // The message text goes through JSON serialization, so the script carries it as a
                // quoted, escaped JavaScript string; it must be the last script the page ran.
                Assert.Equal($"showMessage({JsonConvert.SerializeObject(Messages.InvalidUser)})", page.ExecutedScripts.Last());
                Assert.Equal(count + 1, users.Get(DoctorId).PwdInvalid);
                // A failed login leaves the user label empty.
                Assert.Equal(string.Empty, Find<Label>(formMain, "lblUserInfo").Text);

                // A right password lets the user in and clears the count.
                bridge.Login(DoctorId, DoctorPassword, false);
                Assert.Equal(0, users.Get(DoctorId).PwdInvalid);
            }
        });

        [Fact]
        public void Login_OfTheThreeArgumentStartWithAWrongPassword_IsShownOnTheLoginPage() => UiThread.Run(() =>
        {
            // Starting with a user and a wrong password makes the window try that login by itself
            // once the page is up.
            using (var formMain = new FormMain(DoctorId, "wrong", null))
            {
                formMain.Show();
                var page = LoginPage(formMain, out var bridge);

                // The message can arrive only after the page has loaded, so it is polled for up to
                // ten seconds instead of checked once.
                Assert.True(UiThread.WaitFor(() => page.ExecutedScripts.Contains($"showMessage({JsonConvert.SerializeObject(Messages.InvalidUser)})")));
                // Logging in correctly clears the failure count, as the test above checks.
                bridge.Login(DoctorId, DoctorPassword, false);
            }
        });

        [Fact]
        public void ThemeAndZoom_ChangeWhatTheMainWindowShows() => UiThread.Run(() =>
        {
            // Settings.Default persists between tests, so it is reset first; otherwise the first
            // click could turn dark mode off instead of on.
            Settings.Default.IsDarkTheme = false;
            using (var formMain = new FormMain())
            {
                formMain.Show();
                var btnDarkMode = Find<Button>(formMain, "btnDarkMode");

                btnDarkMode.PerformClick();
                Assert.True(Settings.Default.IsDarkTheme);
                Assert.Equal(Labels.DarkModeOn, btnDarkMode.Text);
                Assert.Equal(Themes.Dark.ControlBackColor1, Find<Panel>(formMain, ControlName.MainFormTitleBar).BackColor);

                btnDarkMode.PerformClick();
                Assert.Equal(Labels.DarkModeOff, btnDarkMode.Text);
                Assert.Equal(Themes.Light.MainBackColor, Find<Panel>(formMain, ControlName.MainFormTitleBar).BackColor);

                // The examinee editor reports its zoom this way.
                formMain.SetlblZoomFactor(1.256);
                // The zoom factor of 1.256 is shown as 125%, so the fraction is dropped rather
                // than rounded, which would give 126%.
                Assert.Equal("125%", Find<Label>(formMain, ControlName.MainFormLblZoomFactor).Text);
            }
        });

        /// <summary>
        /// Waits for the login page to load and hands back its core and the bridge the page calls.
        /// </summary>
        private static Microsoft.Web.WebView2.Core.CoreWebView2 LoginPage(FormMain formMain, out LoginBridge bridge)
        {
            // The login page is a FormLogin placed inside the main window, and its WebView2 is the
            // control named "webView".
            var webView = Find<WebView2>(Find<FormLogin>(formMain, nameof(FormLogin)), "webView");
            // The null-conditional yields null while the core is not created yet, and "== true"
            // turns that into false so polling continues.
            Assert.True(UiThread.WaitFor(() => webView.CoreWebView2?.HostObjects.ContainsKey("bridge") == true));
            bridge = (LoginBridge)webView.CoreWebView2.HostObjects["bridge"];
            return webView.CoreWebView2;
        }

        private static T Find<T>(Control parent, string name) where T : Control
        {
            // Single fails the test when no control or more than one control of that type carries
            // the name.
            return parent.Controls.Find(name, true).OfType<T>().Single();
        }
    }
}
