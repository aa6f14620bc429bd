/*
 * Checks that an AxRCK attached to an RCK passes property writes and reads, and device queries
 * with their ref arguments, straight through to that control. Each wrapper result is compared with
 * the control's own.
 */
using CopyController02;
using Xunit;

namespace AxCopyController02.Tests
{
    public class ControlTests
    {
        [Fact]
        public void PropertiesSetThroughTheWrapperReachTheControl()
        {
            var control = new RCK();
            var ax = Attached.To(control);

            ax.P_VersionNo = "2.1";
            ax.P_SoftwareID = 42;
            ax.P_UniqueID = "u-1";
            ax.P_UniqueID_Type = BASEBORD_HDD_PROC_MAC_LABEL.PROC;
            ax.P_ProgramID = "prog";
            ax.P_LicenseNo = "lic";
            ax.P_Sequence = "seq";

            Assert.Equal(new object[] { "2.1", (short)42, "u-1", BASEBORD_HDD_PROC_MAC_LABEL.PROC, "prog", "lic", "seq" },
                new object[] { ax.P_VersionNo, ax.P_SoftwareID, ax.P_UniqueID, ax.P_UniqueID_Type, ax.P_ProgramID, ax.P_LicenseNo, ax.P_Sequence });
            // Reading the same values off the control itself shows that the setters reached it,
            // not just a copy kept in the wrapper.
            Assert.Equal(new object[] { "2.1", (short)42, "u-1", BASEBORD_HDD_PROC_MAC_LABEL.PROC, "prog", "lic", "seq" },
                new object[] { control.P_VersionNo, control.P_SoftwareID, control.P_UniqueID, control.P_UniqueID_Type, control.P_ProgramID, control.P_LicenseNo, control.P_Sequence });
        }

        [Fact]
        public void DeviceReadsReturnWhatTheControlReads()
        {
            var control = new RCK();
            var ax = Attached.To(control);

            // Device values depend on the machine and are often empty when a /sys file or network
            // adapter is missing, so each read is compared with a direct call rather than a fixed
            // value.
            Assert.Equal(control.M_GetMotherBoardSerialNo(), ax.M_GetMotherBoardSerialNo());
            Assert.Equal(control.M_GetProcessorId(), ax.M_GetProcessorId());
            Assert.Equal(control.M_GetMacAddress(), ax.M_GetMacAddress());

            // Both ref pairs start at -1 and null, so the asserts below catch a wrapper that fails
            // to copy the control's written values back; RCK sets the number to 0, the primary
            // master.
            short number = -1, expectedNumber = -1;
            string model = null, expectedModel = null;
            Assert.Equal(control.M_GetHDDDSerialNo(ref expectedNumber, ref expectedModel), ax.M_GetHDDDSerialNo(ref number, ref model));
            Assert.Equal(expectedNumber, number);
            Assert.Equal(expectedModel, model);

            model = expectedModel = null;
            Assert.Equal(control.M_GetHDDDSerialNoForSpecificDrive(IDE_DRIVE_NUMBER.PRIMARY_MASTER, ref expectedModel),
                ax.M_GetHDDDSerialNoForSpecificDrive(IDE_DRIVE_NUMBER.PRIMARY_MASTER, ref model));
            Assert.Equal(expectedModel, model);

            // RCK leaves the drive argument as it was, so this checks that the ref value comes
            // back through the wrapper unchanged.
            HDD_Drive drive = HDD_Drive.C, expectedDrive = HDD_Drive.C;
            Assert.Equal(control.M_GetHDDLabelNo(ref expectedDrive), ax.M_GetHDDLabelNo(ref drive));
            Assert.Equal(expectedDrive, drive);
        }
    }
}
