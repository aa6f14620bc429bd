/*
 * Checks that an AxRCK with no control attached throws InvalidActiveXStateException for a property
 * get, a property set, a method call and a ref-argument overload, and that the exception names the
 * kind of access and the member.
 */
using System;
using System.Windows.Forms;
using AxCopyController02;
using Xunit;

namespace AxCopyController02.Tests
{
    public class DetachedTests
    {
        [Fact]
        public void EveryKindOfMemberThrowsWhileNoControlIsAttached()
        {
            var ax = new AxRCK();
            string code = "";

            AssertInvalidState("PropertyGet", "P_VersionNo", () => { var v = ax.P_VersionNo; });
            AssertInvalidState("PropertySet", "P_SoftwareID", () => ax.P_SoftwareID = 1);
            AssertInvalidState("Invoke", "M_GetMacAddress", () => ax.M_GetMacAddress());
            AssertInvalidState("Invoke", "P_GetMID2", () => ax.P_GetMID2(ref code));
        }

        private static void AssertInvalidState(string kind, string member, Action call)
        {
            var e = Assert.Throws<AxHost.InvalidActiveXStateException>(call);
            // Mono's ToString reads "PropertyGet:P_VersionNo", "Invoke:M_GetMacAddress".
            Assert.Contains(kind, e.ToString());
            // The colon ties the member name to the kind written before it, as in
            // Invoke:M_GetMacAddress.
            Assert.Contains(":" + member, e.ToString());
        }
    }
}
