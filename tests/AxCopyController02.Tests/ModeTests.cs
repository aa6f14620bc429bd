/*
 * Runs each of the three code modes of an RCK through an attached AxRCK. Machine codes are built
 * from the software ID, unique ID type and unique ID set in the constructor, then decoded back.
 * Activation is refused without touching the ref arguments or writing a licence file, and a
 * licence file written by the test is read back. The last fact feeds codes of the wrong mode, or
 * malformed codes, to each decoder.
 */
using System;
using System.IO;
using CopyController02;
using Xunit;

namespace AxCopyController02.Tests
{
    public class ModeTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance for each fact, so every fact gets its own temporary folder,
        /// created in the constructor and deleted with its contents in Dispose.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
        private readonly AxRCK ax = Attached.To(new RCK());

        public ModeTests()
        {
            Directory.CreateDirectory(this.folder);
            this.ax.P_SoftwareID = 7;
            this.ax.P_UniqueID_Type = BASEBORD_HDD_PROC_MAC_LABEL.HDD;
            this.ax.P_UniqueID = "SERIAL-9";
        }

        public void Dispose()
        {
            Directory.Delete(this.folder, true);
        }

        [Fact]
        public void Mode1()
        {
            string uniqueID = "";
            var type = BASEBORD_HDD_PROC_MAC_LABEL.BASEBORD;
            short softwareID = 0;
            // The code is 1 followed by the Base64 of HDD|7|SERIAL-9; decoding splits it into
            // exactly three fields and parses the first two back into the enum and the short.
            Assert.Equal(0, this.ax.M_UnProtectMID1(this.ax.P_GetMID1, ref uniqueID, ref type, ref softwareID));
            Assert.Equal(("SERIAL-9", BASEBORD_HDD_PROC_MAC_LABEL.HDD, (short)7), (uniqueID, type, softwareID));

            string id = "mine";
            short software = 3;
            bool create = true;
            // Both overloads, with and without the create flag, return 1 and write no RCKLIC1.DLL,
            // even when the flag is true.
            Assert.Equal(1, this.ax.M_UnprotectAct1("ACT", ref id, ref software, this.folder));
            Assert.Equal(1, this.ax.M_UnprotectAct1("ACT", ref id, ref software, this.folder, ref create));
            Assert.Equal(("mine", (short)3), (id, software));
            Assert.False(File.Exists(Path.Combine(this.folder, "RCKLIC1.DLL")));

            // The stored code is read back from the folder with surrounding white space trimmed.
            File.WriteAllText(Path.Combine(this.folder, "RCKLIC1.DLL"), "stored-1");
            Assert.Equal("stored-1", this.ax.M_GetActCode1FromRCKLIC1_DLL(this.folder));
        }

        [Fact]
        public void Mode2()
        {
            string code = "", uniqueID = "", extra = "";
            var type = BASEBORD_HDD_PROC_MAC_LABEL.BASEBORD;
            short softwareID = 0;
            // Without extra characters, the wrapper's overload produces a code whose fourth field
            // decodes to AAA.
            Assert.Equal(0, this.ax.P_GetMID2(ref code));
            Assert.Equal(0, this.ax.M_UnProtectMID2(code, ref uniqueID, ref type, ref softwareID, ref extra));
            Assert.Equal(("SERIAL-9", BASEBORD_HDD_PROC_MAC_LABEL.HDD, (short)7, "AAA"), (uniqueID, type, softwareID, extra));
            Assert.Equal(0, this.ax.P_GetMID2(ref code, "XYZ"));
            Assert.Equal(0, this.ax.M_UnProtectMID2(code, ref uniqueID, ref type, ref softwareID, ref extra));
            Assert.Equal("XYZ", extra);

            Assert.Equal("", this.ax.M_GetAct2(code));
            Assert.Equal("", this.ax.M_GetAct2(code, "XYZ"));

            string id = "mine", chars = "QQ";
            short software = 3;
            bool create = true;
            Assert.Equal(1, this.ax.M_UnprotectAct2("ACT", ref id, ref software, ref chars, this.folder));
            Assert.Equal(1, this.ax.M_UnprotectAct2("ACT", ref id, ref software, ref chars, this.folder, ref create));
            Assert.Equal(("mine", (short)3, "QQ"), (id, software, chars));
            Assert.False(File.Exists(Path.Combine(this.folder, "RCKLIC2.DLL")));

            File.WriteAllText(Path.Combine(this.folder, "RCKLIC2.DLL"), "stored-2");
            Assert.Equal("stored-2", this.ax.M_GetActCode2FromRCKLIC2_DLL(this.folder));
        }

        [Fact]
        public void Mode3()
        {
            string code = "", extra = "";
            short softwareID = 0;
            // Mode 3 carries only the software ID and the extra characters, as two fields.
            Assert.Equal(0, this.ax.P_GetMID3(ref code, "XYZ"));
            Assert.Equal(0, this.ax.M_UnProtectMID3(code, ref softwareID, ref extra));
            Assert.Equal(((short)7, "XYZ"), (softwareID, extra));
            Assert.Equal("", this.ax.M_GetAct3(code, "XYZ"));

            string chars = "QQ";
            short software = 3;
            bool create = true;
            Assert.Equal(1, this.ax.M_UnprotectAct3("ACT", ref software, ref chars, this.folder));
            Assert.Equal(1, this.ax.M_UnprotectAct3("ACT", ref software, ref chars, this.folder, ref create));
            Assert.Equal(((short)3, "QQ"), (software, chars));
            Assert.False(File.Exists(Path.Combine(this.folder, "RCKLIC3.DLL")));

            File.WriteAllText(Path.Combine(this.folder, "RCKLIC3.DLL"), "stored-3");
            Assert.Equal("stored-3", this.ax.M_GetActCode3FromRCKLIC3_DLL(this.folder));
        }

        [Fact]
        public void CodesOfAnotherModeOrMalformedAreNotDecoded()
        {
            string mid3 = "";
            this.ax.P_GetMID3(ref mid3, "XYZ");
            string uniqueID = "kept", extra = "kept";
            var type = BASEBORD_HDD_PROC_MAC_LABEL.LABEL;
            short softwareID = 5;

            // Each decoder checks the leading mode digit first, so a code of another mode returns
            // 1.
            Assert.Equal(1, this.ax.M_UnProtectMID1(mid3, ref uniqueID, ref type, ref softwareID));
            Assert.Equal(1, this.ax.M_UnProtectMID2(this.ax.P_GetMID1, ref uniqueID, ref type, ref softwareID, ref extra));
            Assert.Equal(1, this.ax.M_UnProtectMID3(this.ax.P_GetMID1, ref softwareID, ref extra));
            // The right digit followed by text that is not Base64 raises a FormatException, which
            // is caught and refused.
            Assert.Equal(1, this.ax.M_UnProtectMID2("2not base64!", ref uniqueID, ref type, ref softwareID, ref extra));
            // Valid Base64 with the right digit is still refused when the split gives a number of
            // fields other than the one expected.
            Assert.Equal(1, this.ax.M_UnProtectMID1("1" + Convert.ToBase64String(new byte[] { 65, 124, 66 }), ref uniqueID, ref type, ref softwareID));
            // Every failure returns before any ref argument is written, so all of them keep their
            // starting values.
            Assert.Equal(("kept", BASEBORD_HDD_PROC_MAC_LABEL.LABEL, (short)5, "kept"), (uniqueID, type, softwareID, extra));
        }
    }
}
