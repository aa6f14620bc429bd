// Stand-in for the CopyController02 type library import (the interop assembly that tlbimp makes
// from the RCK ActiveX control). That import cannot be had here, so these are plain C# types with
// the members and signatures that AxCopyController02.AxRCK calls.
namespace CopyController02
{
    /// <summary>
    /// Where the unique ID of the machine comes from.
    /// </summary>
    public enum BASEBORD_HDD_PROC_MAC_LABEL
    {
        BASEBORD,
        HDD,
        PROC,
        MAC,
        LABEL
    }

    public enum HDD_Drive
    {
        C,
        D,
        E,
        F
    }

    public enum IDE_DRIVE_NUMBER
    {
        PRIMARY_MASTER,
        PRIMARY_SLAVE,
        SECONDARY_MASTER,
        SECONDARY_SLAVE
    }

    /// <summary>
    /// The control's interface. Each method name stands once, so that the wrapper's reflection
    /// overloads find it with GetMethod(name).
    /// </summary>
    public interface _RCK
    {
        string P_VersionNo { get; set; }
        short P_SoftwareID { get; set; }
        string P_UniqueID { get; set; }
        BASEBORD_HDD_PROC_MAC_LABEL P_UniqueID_Type { get; set; }
        string P_GetMID1 { get; set; }
        string P_ProgramID { get; set; }
        string P_LicenseNo { get; set; }
        string P_Sequence { get; set; }

        string M_GetMotherBoardSerialNo();
        string M_GetHDDDSerialNo(ref short ret_IDE_DRIVE_NUMBER, ref string ret_HDDModuleNo);
        string M_GetProcessorId();
        string M_GetHDDLabelNo(ref HDD_Drive hDD_Drive1);
        string M_GetHDDDSerialNoForSpecificDrive(IDE_DRIVE_NUMBER ret_IDE_DRIVE_NUMBER, ref string ret_HDDModuleNo);
        void ShowAboutBox();

        short M_UnProtectMID1(string pMIDCode1, ref string pUniqueID, ref BASEBORD_HDD_PROC_MAC_LABEL pUniqueID_Type, ref short pSoftwareID);
        string M_GetAct1(string pMIDCode1);
        short M_UnprotectAct1(string pActivationCode1, ref string pUniqueID, ref short pSoftwareID, string pActivationCodeFilePath, ref bool pIsCreateRCKLIC1_DLLIfSuccess);
        string M_GetActCode1FromRCKLIC1_DLL(string activationCodeFilePath);

        short P_GetMID2(ref string pMIDCode, string pExtraCharacter);
        short M_UnProtectMID2(string pMIDCode2, ref string pUniqueID, ref BASEBORD_HDD_PROC_MAC_LABEL pUniqueID_Type, ref short pSoftwareID, ref string pExtraCharacter);
        string M_GetAct2(string pMIDCode2, string pExtraCharacter);
        short M_UnprotectAct2(string pActivationCode2, ref string pUniqueID, ref short pSoftwareID, ref string pExtraCharacter, string pActivationCodeFilePath, ref bool pIsCreateRCKLIC2_DLLIfSuccess);
        string M_GetActCode2FromRCKLIC2_DLL(string activationCodeFilePath);

        short P_GetMID3(ref string pMIDCode, string pExtraCharacter);
        short M_UnProtectMID3(string pMIDCode, ref short pSoftwareID, ref string pExtraCharacter);
        string M_GetAct3(string pMIDCode, string pExtraCharacter);
        short M_UnprotectAct3(string pActivationCode, ref short pSoftwareID, ref string pExtraCharacter, string pActivationCodeFilePath, ref bool pIsCreateRCKLIC3_DLLIfSuccess);
        string M_GetActCode3FromRCKLIC3_DLL(string activationCodeFilePath);

        string M_GetMacAddress();
    }

    /// <summary>
    /// The control's event interface. The ref string carries the path in both directions.
    /// </summary>
    public interface __RCK
    {
        void GetExePath(ref string exePath);
    }
}
