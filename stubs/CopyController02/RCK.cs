// Stand-in for the RCK ActiveX control (CLSID 282dddc5-bb60-4a05-ac35-9774a6de8662), which cannot be
// had here. It reads this machine's devices and makes machine codes in a format of its own,
// reversible and not secret. It is a licence component: it makes no activation code and refuses
// every activation.
namespace CopyController02
{
    using System;
    using System.IO;
    using System.Linq;
    using System.Net.NetworkInformation;
    using System.Text;
    using System.Windows.Forms;

    public class RCK : _RCK
    {
        public string P_VersionNo { get; set; }
        public short P_SoftwareID { get; set; }
        public string P_UniqueID { get; set; }
        public BASEBORD_HDD_PROC_MAC_LABEL P_UniqueID_Type { get; set; }
        public string P_ProgramID { get; set; }
        public string P_LicenseNo { get; set; }
        public string P_Sequence { get; set; }

        /// <summary>
        /// The mode-1 machine code of the unique ID type, software ID and unique ID. Setting it
        /// changes nothing.
        /// </summary>
        public string P_GetMID1 {
            get { return Protect(1, this.P_UniqueID_Type, this.P_SoftwareID, this.P_UniqueID); }
            set { }
        }

        public string M_GetMotherBoardSerialNo()
        {
            return ReadText("/sys/class/dmi/id/board_serial");
        }

        public string M_GetProcessorId()
        {
            return ReadText("/sys/devices/system/cpu/cpu0/regs/identification/midr_el1");
        }

        public string M_GetHDDDSerialNo(ref short ret_IDE_DRIVE_NUMBER, ref string ret_HDDModuleNo)
        {
            string result = this.M_GetHDDDSerialNoForSpecificDrive(IDE_DRIVE_NUMBER.PRIMARY_MASTER, ref ret_HDDModuleNo);
            ret_IDE_DRIVE_NUMBER = (short)IDE_DRIVE_NUMBER.PRIMARY_MASTER;
            return result;
        }

        /// <summary>
        /// The disks are the entries of /sys/block that have a serial, in name order.
        /// </summary>
        public string M_GetHDDDSerialNoForSpecificDrive(IDE_DRIVE_NUMBER ret_IDE_DRIVE_NUMBER, ref string ret_HDDModuleNo)
        {
            var disks = Directory.GetDirectories("/sys/block").OrderBy(d => d, StringComparer.Ordinal).Where(d => DiskSerial(d) != "").ToList();
            if ((int)ret_IDE_DRIVE_NUMBER >= disks.Count) { return ""; }
            string disk = disks[(int)ret_IDE_DRIVE_NUMBER];
            ret_HDDModuleNo = ReadText(Path.Combine(disk, "device/model"));
            return DiskSerial(disk);
        }

        public string M_GetHDDLabelNo(ref HDD_Drive hDD_Drive1)
        {
            DriveInfo[] drives = DriveInfo.GetDrives();
            return (int)hDD_Drive1 < drives.Length ? drives[(int)hDD_Drive1].VolumeLabel : "";
        }

        public string M_GetMacAddress()
        {
            NetworkInterface nic = NetworkInterface.GetAllNetworkInterfaces().FirstOrDefault(n => n.NetworkInterfaceType != NetworkInterfaceType.Loopback);
            return nic == null ? "" : nic.GetPhysicalAddress().ToString();
        }

        public void ShowAboutBox()
        {
            MessageBox.Show("RCK stand-in for the CopyController02 control, version " + this.P_VersionNo, "About RCK");
        }

        public short M_UnProtectMID1(string pMIDCode1, ref string pUniqueID, ref BASEBORD_HDD_PROC_MAC_LABEL pUniqueID_Type, ref short pSoftwareID)
        {
            string extra = null;
            return UnprotectMachine(Unprotect(pMIDCode1, 1, 3), ref pUniqueID, ref pUniqueID_Type, ref pSoftwareID, ref extra);
        }

        public short P_GetMID2(ref string pMIDCode, string pExtraCharacter)
        {
            pMIDCode = Protect(2, this.P_UniqueID_Type, this.P_SoftwareID, this.P_UniqueID, pExtraCharacter);
            return 0;
        }

        public short M_UnProtectMID2(string pMIDCode2, ref string pUniqueID, ref BASEBORD_HDD_PROC_MAC_LABEL pUniqueID_Type, ref short pSoftwareID, ref string pExtraCharacter)
        {
            return UnprotectMachine(Unprotect(pMIDCode2, 2, 4), ref pUniqueID, ref pUniqueID_Type, ref pSoftwareID, ref pExtraCharacter);
        }

        public short P_GetMID3(ref string pMIDCode, string pExtraCharacter)
        {
            pMIDCode = Protect(3, this.P_SoftwareID, pExtraCharacter);
            return 0;
        }

        public short M_UnProtectMID3(string pMIDCode, ref short pSoftwareID, ref string pExtraCharacter)
        {
            string[] fields = Unprotect(pMIDCode, 3, 2);
            short softwareID;
            if (fields == null || !short.TryParse(fields[0], out softwareID)) { return 1; }
            pSoftwareID = softwareID;
            pExtraCharacter = fields[1];
            return 0;
        }

        // Activation stays in force: no key is made, and every activation is refused.
        public string M_GetAct1(string pMIDCode1) { return ""; }
        public string M_GetAct2(string pMIDCode2, string pExtraCharacter) { return ""; }
        public string M_GetAct3(string pMIDCode, string pExtraCharacter) { return ""; }

        public short M_UnprotectAct1(string pActivationCode1, ref string pUniqueID, ref short pSoftwareID, string pActivationCodeFilePath, ref bool pIsCreateRCKLIC1_DLLIfSuccess) { return 1; }
        public short M_UnprotectAct2(string pActivationCode2, ref string pUniqueID, ref short pSoftwareID, ref string pExtraCharacter, string pActivationCodeFilePath, ref bool pIsCreateRCKLIC2_DLLIfSuccess) { return 1; }
        public short M_UnprotectAct3(string pActivationCode, ref short pSoftwareID, ref string pExtraCharacter, string pActivationCodeFilePath, ref bool pIsCreateRCKLIC3_DLLIfSuccess) { return 1; }

        public string M_GetActCode1FromRCKLIC1_DLL(string activationCodeFilePath)
        {
            return ReadText(Path.Combine(activationCodeFilePath, "RCKLIC1.DLL"));
        }

        public string M_GetActCode2FromRCKLIC2_DLL(string activationCodeFilePath)
        {
            return ReadText(Path.Combine(activationCodeFilePath, "RCKLIC2.DLL"));
        }

        public string M_GetActCode3FromRCKLIC3_DLL(string activationCodeFilePath)
        {
            return ReadText(Path.Combine(activationCodeFilePath, "RCKLIC3.DLL"));
        }

        private static string ReadText(string path)
        {
            return File.Exists(path) ? File.ReadAllText(path).Trim() : "";
        }

        private static string DiskSerial(string disk)
        {
            string serial = ReadText(Path.Combine(disk, "serial"));
            return serial != "" ? serial : ReadText(Path.Combine(disk, "device/serial"));
        }

        /// <summary>
        /// The mode digit, then the fields joined with '|' in Base64.
        /// </summary>
        private static string Protect(int mode, params object[] fields)
        {
            return mode + Convert.ToBase64String(Encoding.UTF8.GetBytes(string.Join("|", fields)));
        }

        /// <summary>
        /// The fields of a code of this mode, or null for a code of another mode or a malformed one.
        /// </summary>
        private static string[] Unprotect(string code, int mode, int count)
        {
            if (code == null || !code.StartsWith(mode.ToString())) { return null; }
            try
            {
                string[] fields = Encoding.UTF8.GetString(Convert.FromBase64String(code.Substring(1))).Split('|');
                return fields.Length == count ? fields : null;
            }
            catch (FormatException)
            {
                return null;
            }
        }

        /// <summary>
        /// Reads the fields of a mode-1 or mode-2 code into the ref arguments, or leaves them as
        /// they were and returns 1.
        /// </summary>
        private static short UnprotectMachine(string[] fields, ref string pUniqueID, ref BASEBORD_HDD_PROC_MAC_LABEL pUniqueID_Type, ref short pSoftwareID, ref string pExtraCharacter)
        {
            BASEBORD_HDD_PROC_MAC_LABEL type;
            short softwareID;
            if (fields == null || !Enum.TryParse(fields[0], out type) || !short.TryParse(fields[1], out softwareID)) { return 1; }
            pUniqueID_Type = type;
            pSoftwareID = softwareID;
            pUniqueID = fields[2];
            if (fields.Length > 3) { pExtraCharacter = fields[3]; }
            return 0;
        }
    }
}
