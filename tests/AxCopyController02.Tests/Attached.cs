using System.Reflection;
using CopyController02;

namespace AxCopyController02.Tests
{
    internal static class Attached
    {
        /// <summary>
        /// An AxRCK with the control in its field ocx, where AttachInterfaces puts GetOcx()'s
        /// result on Windows.
        /// </summary>
        public static AxRCK To(RCK control)
        {
            var ax = new AxRCK();
            typeof(AxRCK).GetField("ocx", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(ax, control);
            return ax;
        }
    }
}
