/*
 * These tests run the whole program start through UiDriver and answer each newly shown top form in
 * a callback. The callback returns true when it handled the form, or false so that the driver
 * clicks OK on a message box and records its text in Messages.
 */
using System.Linq;
using System.Windows.Forms;
using EldeNia.Forms;
using Xunit;

namespace EldeNia.Tests
{
    /// <summary>
    /// The start as Program runs it: the database check, the login tries and the main window.
    /// </summary>
    public class StartAndLoginTests
    {
        [Fact]
        public void SeededUserLogsInAndSeesTheMainWindowWithTheMenusOfItsRoles()
        {
            var ui = new UiDriver();
            bool peopleEnabled = false;
            ui.Run(f =>
            {
                if (f is fLogin) { UiDriver.LogIn(f, "admin", "admin"); return true; }
                // The menu state is read while fMain is still open, and then CloseMain closes it.
                if (f is fMain) peopleEnabled = UiDriver.Menu(f, "mnuFilePeople").Enabled;
                // CloseMain also answers Yes to the fYesNo prompt that closing the main window
                // brings up.
                return UiDriver.CloseMain(f);
            });
            Assert.Single(ui.Seen.OfType<fMain>());
            Assert.Equal("admin", ui.App.Settings.UserId);
            Assert.True(peopleEnabled);
        }

        [Fact]
        public void WrongPasswordIsRefusedAndTheNextTryMayLogIn()
        {
            var ui = new UiDriver();
            int tries = 0;
            ui.Run(f =>
            {
                // The pre-increment makes the first try send "wrong" and the second send "admin",
                // so tries ends at 2.
                if (f is fLogin) { UiDriver.LogIn(f, "admin", ++tries == 1 ? "wrong" : "admin"); return true; }
                return UiDriver.CloseMain(f);
            });
            Assert.Equal(2, tries);
            // The refusal text is recorded because CloseMain returns false for fMessageBox, which
            // the driver then answers OK.
            Assert.Contains("The user id or password is not valid", ui.Messages);
            Assert.Single(ui.Seen.OfType<fMain>());
        }

        [Fact]
        public void ThreeWrongPasswordsDenyAccess()
        {
            var ui = new UiDriver();
            ui.Run(f =>
            {
                if (f is fLogin) { UiDriver.LogIn(f, "admin", "wrong"); return true; }
                // Returning false lets the driver answer each refusal box OK, so the login form
                // reopens until access is denied.
                return false;
            });
            Assert.Equal(3, ui.Seen.OfType<fLogin>().Count());
            Assert.Equal("Sorry ... access is denied", ui.Messages.Last());
            Assert.Empty(ui.Seen.OfType<fMain>());
        }

        [Fact]
        public void TheLastUserIdIsOfferedAtTheNextStartAndTheOtherSettingsKeepTheirValues()
        {
            new UiDriver().Run(f =>
            {
                if (f is fLogin) { UiDriver.LogIn(f, "admin", "admin"); return true; }
                return UiDriver.CloseMain(f);
            });
            // A new start reads the saved settings again.
            var settings = (System.Configuration.ApplicationSettingsBase)typeof(EldeNia.Classes.cApplication).Assembly
                .GetType("EldeNia.Properties.Settings").GetProperty("Default").GetValue(null);
            // Reload discards the in-memory settings values so that the second run reads what the
            // first one saved.
            settings.Reload();
            string offered = null;
            var ui = new UiDriver();
            ui.Run(f =>
            {
                // The user id box is read before Cancel closes the form.
                if (f is fLogin) { offered = UiDriver.Find<TextBox>(f, "txtUserId").Text; UiDriver.Click(f, "btnCancel"); return true; }
                return false;
            });
            Assert.Equal("admin", offered);
            Assert.NotEqual(System.Drawing.Color.Empty, ui.App.Settings.ChoosenFormColor);
        }

        [Fact]
        public void CancelEndsTheLoginAtOnce()
        {
            var ui = new UiDriver();
            ui.Run(f =>
            {
                if (f is fLogin) { UiDriver.Click(f, "btnCancel"); return true; }
                return false;
            });
            Assert.Single(ui.Seen.OfType<fLogin>());
            // Cancel shows no message box, so nothing is recorded.
            Assert.Empty(ui.Messages);
            Assert.Empty(ui.Seen.OfType<fMain>());
        }
    }
}
