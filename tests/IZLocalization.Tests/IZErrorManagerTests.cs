/*
 * Checks that IZErrorManager shows its message box with MessageBoxTitle as the caption only while
 * ShowErrorMessages is on. It also checks that known error texts map to keys that have a localised
 * "Error." resource. ShowAndClose uses a WinForms timer to close the box so the modal call
 * returns.
 */
using System;
using System.Windows.Forms;

using Xunit;

namespace IZLocalization.Tests
{
    public class IZErrorManagerTests
    {
        /// <summary>
        /// Führt _action aus, schließt die Box, die sie öffnet, und liefert deren Titel (null ohne Box)
        /// </summary>
        private static string ShowAndClose(Action _action)
        {
            string strCaption = null;
            // A Windows Forms timer ticks on this thread's message loop, which a modal box keeps
            // running, so Tick can fire while _action is still blocked.
            Timer timer = new Timer();
            timer.Interval = 100;
            timer.Tick += (_sender, _e) =>
            {
                // A tick before the box is open does nothing; the next tick, 100 ms later, tries
                // again.
                if (Application.OpenForms.Count == 0) return;
                Form form = Application.OpenForms[0];
                strCaption = form.Text;
                form.Close();
            };

            timer.Start();
            _action();
            // The timer is stopped right after _action returns, so no later tick can close a form
            // opened by another test.
            timer.Stop();
            timer.Dispose();

            return strCaption;
        }

        [Fact]
        public void ShowErrorEventMessageBoxShowsBoxWithMessageBoxTitle()
        {
            // Both settings are static and shared, so they are set here explicitly.
            IZErrorManager.ShowErrorMessages = true;
            IZErrorManager.MessageBoxTitle = "InfoZoom Test";

            Assert.Equal("InfoZoom Test", ShowAndClose(() => IZErrorManager.ShowErrorEventMessageBox("Invalid formula.")));
        }

        [Fact]
        public void ShowErrorEventMessageBoxShowsNothingWhileShowErrorMessagesIsOff()
        {
            IZErrorManager.ShowErrorMessages = false;
            try
            {
                Assert.Null(ShowAndClose(() => IZErrorManager.ShowErrorEventMessageBox("Invalid formula.")));
            }
            finally
            {
                // ShowErrorMessages is turned back on even if the assertion fails, because the
                // value is static.
                IZErrorManager.ShowErrorMessages = true;
            }
        }

        [Fact]
        public void EveryKnownMessageMapsToALocalisedTextAndAnUnknownOneToOperationFailed()
        {
            Assert.Equal("InvalidFormula", IZErrorManager.GetShowErrorEventMessageKey("Invalid cell formula."));
            // Every key in the table needs a non-empty resource under "Error." plus the key; for
            // example, "InvalidFormula" looks up "Error.InvalidFormula".
            foreach (string strKey in IZErrorManager.m_htShowErrorEventMessage.Values)
                Assert.False(string.IsNullOrEmpty(IZResourceManager.GetString("Error." + strKey)), strKey);

            // An unknown message gets a null key, so Error.OperationFailed is checked as a text
            // that is present.
            Assert.Null(IZErrorManager.GetShowErrorEventMessageKey("Unknown error."));
            Assert.False(string.IsNullOrEmpty(IZResourceManager.GetString("Error.OperationFailed")));
        }
    }
}
