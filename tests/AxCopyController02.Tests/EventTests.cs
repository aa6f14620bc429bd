/*
 * Checks that a handler on AxRCK.GetExePath receives the wrapper as sender, and that its change to
 * the event's exePath reaches the ref argument of the multicaster's call.
 */
using AxCopyController02;
using Xunit;

namespace AxCopyController02.Tests
{
    public class EventTests
    {
        [Fact]
        public void GetExePathCarriesTheHandlersAnswerBackToTheControl()
        {
            var ax = new AxRCK();
            // The multicaster is what the control raises the event on.
            var control = new AxRCKEventMulticaster(ax);
            // With no handler attached, the path comes back unchanged.
            string path = @"C:\in";
            control.GetExePath(ref path);
            Assert.Equal(@"C:\in", path);

            object seenSender = null;
            __RCK_GetExePathEventHandler handler = (sender, e) => { seenSender = sender; e.exePath = e.exePath + @"\app.exe"; };
            ax.GetExePath += handler;
            control.GetExePath(ref path);
            Assert.Equal(@"C:\in\app.exe", path);
            Assert.Same(ax, seenSender);

            // Removing the handler stops further changes, and the path keeps the value the handler
            // last gave it.
            ax.GetExePath -= handler;
            control.GetExePath(ref path);
            Assert.Equal(@"C:\in\app.exe", path);
        }
    }
}
