/*
 * Hosts a COM control as a Windows Forms control by deriving from AxHost, and forwards each
 * property and method to the control's _RCK interface. AttachInterfaces stores that interface in
 * ocx, and every member throws InvalidActiveXStateException while ocx is null. Control events come
 * in through AxRCKEventMulticaster, which CreateSink connects to the control, and go out to
 * GetExePath subscribers through RaiseOnGetExePath; a handler may change the path that goes back
 * to the control. Some overloads call the interface through reflection, supply fixed trailing
 * arguments, and copy by-reference results back out of the argument array.
 */
namespace AxCopyController02
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    /// <summary>
    /// The CLSID in ClsidAttribute matches the string passed to the base constructor, and AxHost
    /// uses it to create the control. DefaultEvent makes GetExePath the event the designer offers
    /// first.
    /// </summary>
    [DefaultEvent("GetExePath"), DesignTimeVisible(true), AxHost.ClsidAttribute("{282dddc5-bb60-4a05-ac35-9774a6de8662}")]
    public class AxRCK : AxHost
    {
        /// <summary>
        /// Stays null until AttachInterfaces casts the hosted object successfully, and every
        /// forwarding member checks it before use.
        /// </summary>
        private CopyController02._RCK ocx;
        private AxRCKEventMulticaster eventMulticaster;
        /// <summary>
        /// Kept so that DetachSink can disconnect the event connection that CreateSink made.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;
        /// <summary>
        /// Holds the combined subscriber chain for GetExePath, or null when there are no
        /// subscribers.
        /// </summary>
        private __RCK_GetExePathEventHandler getExePathHandlers;

        /// <summary>
        /// Passing the CLSID here is what lets AxHost create the control instance when the handle
        /// is needed.
        /// </summary>
        public AxRCK() : base("282dddc5-bb60-4a05-ac35-9774a6de8662")
        {
        }

        /// <summary>
        /// DispId carries the control's dispatch id. Hidden stops the designer from writing the
        /// value into generated initialisation code, so the property can only be set at run time
        /// once the control exists.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x68030009)]
        public virtual string P_VersionNo {
            // Each property follows the same pattern: with no interface attached, the getter or
            // setter throws InvalidActiveXStateException tagged PropertyGet or PropertySet;
            // otherwise the value passes straight to or from the control.
            get { if (this.ocx == null) { throw new AxHost.InvalidActiveXStateException("P_VersionNo", AxHost.ActiveXInvokeKind.PropertyGet); } return this.ocx.P_VersionNo; }
            set { if (this.ocx == null) { throw new AxHost.InvalidActiveXStateException("P_VersionNo", AxHost.ActiveXInvokeKind.PropertySet); } this.ocx.P_VersionNo = value; }
        }

        [DispId(0x68030008), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short P_SoftwareID {
            get { if (this.ocx == null) { throw new AxHost.InvalidActiveXStateException("P_SoftwareID", AxHost.ActiveXInvokeKind.PropertyGet); } return this.ocx.P_SoftwareID; }
            set { if (this.ocx == null) { throw new AxHost.InvalidActiveXStateException("P_SoftwareID", AxHost.ActiveXInvokeKind.PropertySet); } this.ocx.P_SoftwareID = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x68030005)]
        public virtual string P_UniqueID {
            get { if (this.ocx == null) { throw new AxHost.InvalidActiveXStateException("P_UniqueID", AxHost.ActiveXInvokeKind.PropertyGet); } return this.ocx.P_UniqueID; }
            set { if (this.ocx == null) { throw new AxHost.InvalidActiveXStateException("P_UniqueID", AxHost.ActiveXInvokeKind.PropertySet); } this.ocx.P_UniqueID = value; }
        }

        [DispId(0x68030004), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual CopyController02.BASEBORD_HDD_PROC_MAC_LABEL P_UniqueID_Type {
            get { if (this.ocx == null) { throw new AxHost.InvalidActiveXStateException("P_UniqueID_Type", AxHost.ActiveXInvokeKind.PropertyGet); } return this.ocx.P_UniqueID_Type; }
            set { if (this.ocx == null) { throw new AxHost.InvalidActiveXStateException("P_UniqueID_Type", AxHost.ActiveXInvokeKind.PropertySet); } this.ocx.P_UniqueID_Type = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x68030003)]
        public virtual string P_GetMID1 {
            get { if (this.ocx == null) { throw new AxHost.InvalidActiveXStateException("P_GetMID1", AxHost.ActiveXInvokeKind.PropertyGet); } return this.ocx.P_GetMID1; }
            set { if (this.ocx == null) { throw new AxHost.InvalidActiveXStateException("P_GetMID1", AxHost.ActiveXInvokeKind.PropertySet); } this.ocx.P_GetMID1 = value; }
        }

        [DispId(0x68030002), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string P_ProgramID {
            get { if (this.ocx == null) { throw new AxHost.InvalidActiveXStateException("P_ProgramID", AxHost.ActiveXInvokeKind.PropertyGet); } return this.ocx.P_ProgramID; }
            set { if (this.ocx == null) { throw new AxHost.InvalidActiveXStateException("P_ProgramID", AxHost.ActiveXInvokeKind.PropertySet); } this.ocx.P_ProgramID = value; }
        }

        [DispId(0x68030001), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string P_LicenseNo {
            get { if (this.ocx == null) { throw new AxHost.InvalidActiveXStateException("P_LicenseNo", AxHost.ActiveXInvokeKind.PropertyGet); } return this.ocx.P_LicenseNo; }
            set { if (this.ocx == null) { throw new AxHost.InvalidActiveXStateException("P_LicenseNo", AxHost.ActiveXInvokeKind.PropertySet); } this.ocx.P_LicenseNo = value; }
        }

        [DispId(0x68030000), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string P_Sequence {
            get { if (this.ocx == null) { throw new AxHost.InvalidActiveXStateException("P_Sequence", AxHost.ActiveXInvokeKind.PropertyGet); } return this.ocx.P_Sequence; }
            set { if (this.ocx == null) { throw new AxHost.InvalidActiveXStateException("P_Sequence", AxHost.ActiveXInvokeKind.PropertySet); } this.ocx.P_Sequence = value; }
        }

        /// <summary>
        /// Both accessors are MethodImplOptions.Synchronized, so they lock on this instance and
        /// concurrent subscriptions cannot lose each other. Removing a handler that is not in the
        /// chain leaves the chain unchanged, and removing the last one sets the field back to null.
        /// </summary>
        public event __RCK_GetExePathEventHandler GetExePath {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { this.getExePathHandlers = (__RCK_GetExePathEventHandler) Delegate.Combine(this.getExePathHandlers, value);}
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {this.getExePathHandlers = (__RCK_GetExePathEventHandler) Delegate.Remove(this.getExePathHandlers, value);}
        }

        /// <summary>
        /// Methods follow the property pattern: a missing interface throws with MethodInvoke, and
        /// otherwise the call and its result pass through unchanged.
        /// </summary>
        public virtual string M_GetMotherBoardSerialNo()
        {
            if (this.ocx == null) {throw new AxHost.InvalidActiveXStateException("M_GetMotherBoardSerialNo", AxHost.ActiveXInvokeKind.MethodInvoke);}
            string result = ocx.M_GetMotherBoardSerialNo();
            return result;
        }

        /// <summary>
        /// The ref arguments are passed directly, so values the control writes to the drive number
        /// and module string reach the caller.
        /// </summary>
        public virtual string M_GetHDDDSerialNo(ref short ret_IDE_DRIVE_NUMBER, ref string ret_HDDModuleNo)
        {
            if (this.ocx == null) { throw new AxHost.InvalidActiveXStateException("M_GetHDDDSerialNo", AxHost.ActiveXInvokeKind.MethodInvoke);}
            string result = this.ocx.M_GetHDDDSerialNo(ref ret_IDE_DRIVE_NUMBER, ref ret_HDDModuleNo);
            return result;
        }

        public virtual string M_GetProcessorId()
        {
            if (this.ocx == null) {throw new AxHost.InvalidActiveXStateException("M_GetProcessorId", AxHost.ActiveXInvokeKind.MethodInvoke);}
            string result = this.ocx.M_GetProcessorId();
            return result;
        }

        /// <summary>
        /// hDD_Drive1 is by reference, so the control may change the drive value the caller sees.
        /// </summary>
        public virtual string M_GetHDDLabelNo(ref CopyController02.HDD_Drive hDD_Drive1)
        {
            if (this.ocx == null) {throw new AxHost.InvalidActiveXStateException("M_GetHDDLabelNo", AxHost.ActiveXInvokeKind.MethodInvoke);}
            string result = this.ocx.M_GetHDDLabelNo(ref hDD_Drive1);
            return result;
        }

        public virtual string M_GetHDDDSerialNoForSpecificDrive(CopyController02.IDE_DRIVE_NUMBER ret_IDE_DRIVE_NUMBER, ref string ret_HDDModuleNo)
        {
            if (this.ocx == null) {throw new AxHost.InvalidActiveXStateException("M_GetHDDDSerialNoForSpecificDrive", AxHost.ActiveXInvokeKind.MethodInvoke);}
            string result = this.ocx.M_GetHDDDSerialNoForSpecificDrive(ret_IDE_DRIVE_NUMBER, ref ret_HDDModuleNo);
            return result;
        }

        public virtual void ShowAboutBox()
        {
            if (this.ocx == null) {throw new AxHost.InvalidActiveXStateException("ShowAboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);}
            this.ocx.ShowAboutBox();
        }

        /// <summary>
        /// Returns the control's short status, and the ref parameters carry back whatever the
        /// control decodes from the code.
        /// </summary>
        public virtual short M_UnProtectMID1(string pMIDCode1, ref string pUniqueID, ref CopyController02.BASEBORD_HDD_PROC_MAC_LABEL pUniqueID_Type, ref short pSoftwareID)
        {
            if (this.ocx == null) {throw new AxHost.InvalidActiveXStateException("M_UnProtectMID1", AxHost.ActiveXInvokeKind.MethodInvoke);}
            short result = this.ocx.M_UnProtectMID1(pMIDCode1, ref pUniqueID, ref pUniqueID_Type, ref pSoftwareID);
            return result;
        }

        public virtual string M_GetAct1(string pMIDCode1)
        {
            if (this.ocx == null) {throw new AxHost.InvalidActiveXStateException("M_GetAct1", AxHost.ActiveXInvokeKind.MethodInvoke);}
            string result = this.ocx.M_GetAct1(pMIDCode1);
            return result;
        }

        /// <summary>
        /// This overload leaves out the final flag. It invokes the interface method through
        /// reflection with true in the fifth slot. MethodInfo.Invoke writes by-ref outputs back
        /// into the array, so indexes 1 and 2 are copied back to the caller, and the flag at index
        /// 4 is dropped. Errors thrown by the control arrive wrapped in TargetInvocationException.
        /// </summary>
        public virtual short M_UnprotectAct1(string pActivationCode1, ref string pUniqueID, ref short pSoftwareID, string pActivationCodeFilePath)
        {
            if (this.ocx == null) {throw new AxHost.InvalidActiveXStateException("M_UnprotectAct1", AxHost.ActiveXInvokeKind.MethodInvoke);}
            // Array order must match the interface signature: code, unique id, software id, file
            // path, flag.
            object[] args = new object[] { pActivationCode1, pUniqueID, pSoftwareID, pActivationCodeFilePath, true };
            var method = typeof(CopyController02._RCK).GetMethod("M_UnprotectAct1");
            var result = (short)method.Invoke(ocx, args);
            pUniqueID = (string) args[1];
            pSoftwareID = (short)args[2];
            return result;
        }

        /// <summary>
        /// The full overload passes the caller's flag by reference, so the caller sees any value
        /// the control writes to it.
        /// </summary>
        public virtual short M_UnprotectAct1(string pActivationCode1, ref string pUniqueID, ref short pSoftwareID, string pActivationCodeFilePath, ref bool pIsCreateRCKLIC1_DLLIfSuccess)
        {
            if (this.ocx == null) {throw new AxHost.InvalidActiveXStateException("M_UnprotectAct1", AxHost.ActiveXInvokeKind.MethodInvoke);}
            short result = this.ocx.M_UnprotectAct1(pActivationCode1, ref pUniqueID, ref pSoftwareID, pActivationCodeFilePath, ref pIsCreateRCKLIC1_DLLIfSuccess);
            return result;
        }

        public virtual string M_GetActCode1FromRCKLIC1_DLL(string activationCodeFilePath)
        {
            if (this.ocx == null) {throw new AxHost.InvalidActiveXStateException("M_GetActCode1FromRCKLIC1_DLL", AxHost.ActiveXInvokeKind.MethodInvoke);}
            string result = this.ocx.M_GetActCode1FromRCKLIC1_DLL(activationCodeFilePath);
            return result;
        }

        /// <summary>
        /// Shorter overload that supplies "AAA" as the extra-character argument through reflection.
        /// Only index 0, the MID code, is copied back, because the second argument is not passed by
        /// reference.
        /// </summary>
        public virtual short P_GetMID2(ref string pMIDCode)
        {
            if (this.ocx == null) {throw new AxHost.InvalidActiveXStateException("P_GetMID2", AxHost.ActiveXInvokeKind.MethodInvoke);}
            object[] args = new object[] { pMIDCode, "AAA" };
            var method = typeof(CopyController02._RCK).GetMethod("P_GetMID2");
            var result = (short)method.Invoke(ocx, args);
            pMIDCode = (string)args[0];
            return result;
        }

        /// <summary>
        /// Direct call for callers that choose their own extra characters.
        /// </summary>
        public virtual short P_GetMID2(ref string pMIDCode, string pExtraCharacter)
        {
            if (this.ocx == null) {throw new AxHost.InvalidActiveXStateException("P_GetMID2", AxHost.ActiveXInvokeKind.MethodInvoke);}
            short result = this.ocx.P_GetMID2(ref pMIDCode, pExtraCharacter);
            return result;
        }

        /// <summary>
        /// All four ref parameters pass straight through, so decoded values, including the extra
        /// characters, return to the caller.
        /// </summary>
        public virtual short M_UnProtectMID2(string pMIDCode2, ref string pUniqueID, ref CopyController02.BASEBORD_HDD_PROC_MAC_LABEL pUniqueID_Type, ref short pSoftwareID, ref string pExtraCharacter)
        {
            if (this.ocx == null) {throw new AxHost.InvalidActiveXStateException("M_UnProtectMID2", AxHost.ActiveXInvokeKind.MethodInvoke);}
            short result = this.ocx.M_UnProtectMID2(pMIDCode2, ref pUniqueID, ref pUniqueID_Type, ref pSoftwareID, ref pExtraCharacter);
            return result;
        }

        /// <summary>
        /// Calls through reflection with "AAA" as the extra characters. Nothing is copied back from
        /// args because neither argument is by reference in the wrapper.
        /// </summary>
        public virtual string M_GetAct2(string pMIDCode2)
        {
            if (this.ocx == null) {throw new AxHost.InvalidActiveXStateException("M_GetAct2", AxHost.ActiveXInvokeKind.MethodInvoke);}
            object[] args = new object[] { pMIDCode2, "AAA" };
            var method = typeof(CopyController02._RCK).GetMethod("M_GetAct2");
            string result = (string)method.Invoke(ocx, args);
            return result;
        }

        public virtual string M_GetAct2(string pMIDCode2, string pExtraCharacter)
        {
            if (this.ocx == null) {throw new AxHost.InvalidActiveXStateException("M_GetAct2", AxHost.ActiveXInvokeKind.MethodInvoke);}
            string result = this.ocx.M_GetAct2(pMIDCode2, pExtraCharacter);
            return result;
        }

        /// <summary>
        /// Reflection overload with true as the sixth argument. The outputs sit at index 1 (unique
        /// id), 2 (software id) and 3 (extra characters) of the array and are copied back; the file
        /// path at index 4 and the flag at index 5 are not.
        /// </summary>
        public virtual short M_UnprotectAct2(string pActivationCode2, ref string pUniqueID, ref short pSoftwareID, ref string pExtraCharacter, string pActivationCodeFilePath)
        {
            if (this.ocx == null) {throw new AxHost.InvalidActiveXStateException("M_UnprotectAct2", AxHost.ActiveXInvokeKind.MethodInvoke);}
            object[] args = new object[] { pActivationCode2, pUniqueID, pSoftwareID, pExtraCharacter, pActivationCodeFilePath, true };
            var method = typeof(CopyController02._RCK).GetMethod("M_UnprotectAct2");
            var result = (short)method.Invoke(ocx, args);
            pUniqueID = (string)args[1];
            pSoftwareID = (short)args[2];
            pExtraCharacter = (string)args[3];
            return result;
        }

        /// <summary>
        /// Full overload that forwards the caller's flag by reference.
        /// </summary>
        public virtual short M_UnprotectAct2(string pActivationCode2, ref string pUniqueID, ref short pSoftwareID, ref string pExtraCharacter, string pActivationCodeFilePath, ref bool pIsCreateRCKLIC2_DLLIfSuccess)
        {
            if (this.ocx == null) {throw new AxHost.InvalidActiveXStateException("M_UnprotectAct2", AxHost.ActiveXInvokeKind.MethodInvoke);}
            short result = this.ocx.M_UnprotectAct2(pActivationCode2, ref pUniqueID, ref pSoftwareID, ref pExtraCharacter, pActivationCodeFilePath, ref pIsCreateRCKLIC2_DLLIfSuccess);
            return result;
        }

        /// <summary>
        /// Reads a code out of the given file path by way of the control.
        /// </summary>
        public virtual string M_GetActCode2FromRCKLIC2_DLL(string activationCodeFilePath)
        {
            if (this.ocx == null) {throw new AxHost.InvalidActiveXStateException("M_GetActCode2FromRCKLIC2_DLL", AxHost.ActiveXInvokeKind.MethodInvoke);}
            string result = this.ocx.M_GetActCode2FromRCKLIC2_DLL(activationCodeFilePath);
            return result;
        }

        /// <summary>
        /// Unlike P_GetMID2, there is no overload that supplies the extra characters, so callers
        /// must pass them.
        /// </summary>
        public virtual short P_GetMID3(ref string pMIDCode, string pExtraCharacter)
        {
            if (this.ocx == null) {throw new AxHost.InvalidActiveXStateException("P_GetMID3", AxHost.ActiveXInvokeKind.MethodInvoke);}
            short result = this.ocx.P_GetMID3(ref pMIDCode, pExtraCharacter);
            return result;
        }

        /// <summary>
        /// The MID3 variant returns no unique id or id type, only the software id and extra
        /// characters by reference.
        /// </summary>
        public virtual short M_UnProtectMID3(string pMIDCode, ref short pSoftwareID, ref string pExtraCharacter)
        {
            if (this.ocx == null) {throw new AxHost.InvalidActiveXStateException("M_UnProtectMID3", AxHost.ActiveXInvokeKind.MethodInvoke);}
            short result = this.ocx.M_UnProtectMID3(pMIDCode, ref pSoftwareID, ref pExtraCharacter);
            return result;
        }

        public virtual string M_GetAct3(string pMIDCode, string pExtraCharacter)
        {
            if (this.ocx == null) {throw new AxHost.InvalidActiveXStateException("M_GetAct3", AxHost.ActiveXInvokeKind.MethodInvoke);}
            string result = this.ocx.M_GetAct3(pMIDCode, pExtraCharacter);
            return result;
        }

        /// <summary>
        /// Reflection overload: the array has five slots, with true at index 4. Software id (index
        /// 1) and extra characters (index 2) are copied back after the call.
        /// </summary>
        public virtual short M_UnprotectAct3(string pActivationCode, ref short pSoftwareID, ref string pExtraCharacter, string pActivationCodeFilePath)
        {
            if (this.ocx == null) {throw new AxHost.InvalidActiveXStateException("M_UnprotectAct3", AxHost.ActiveXInvokeKind.MethodInvoke);}
            object[] args = new object[] { pActivationCode, pSoftwareID, pExtraCharacter, pActivationCodeFilePath, true };
            var method = typeof(CopyController02._RCK).GetMethod("M_UnprotectAct3");
            var result = (short)method.Invoke(ocx, args);
            pSoftwareID = (short)args[1];
            pExtraCharacter = (string)args[2];
            return result;
        }

        /// <summary>
        /// Full overload forwarding the caller's flag by reference.
        /// </summary>
        public virtual short M_UnprotectAct3(string pActivationCode, ref short pSoftwareID, ref string pExtraCharacter, string pActivationCodeFilePath, ref bool pIsCreateRCKLIC3_DLLIfSuccess)
        {
            if (this.ocx == null) {throw new AxHost.InvalidActiveXStateException("M_UnprotectAct3", AxHost.ActiveXInvokeKind.MethodInvoke);}
            short result = this.ocx.M_UnprotectAct3(pActivationCode, ref pSoftwareID, ref pExtraCharacter, pActivationCodeFilePath, ref pIsCreateRCKLIC3_DLLIfSuccess);
            return result;
        }

        public virtual string M_GetActCode3FromRCKLIC3_DLL(string activationCodeFilePath)
        {
            if (this.ocx == null) {throw new AxHost.InvalidActiveXStateException("M_GetActCode3FromRCKLIC3_DLL", AxHost.ActiveXInvokeKind.MethodInvoke);}
            string result = this.ocx.M_GetActCode3FromRCKLIC3_DLL(activationCodeFilePath);
            return result;
        }

        /// <summary>
        /// Plain pass-through that returns the control's string result.
        /// </summary>
        public virtual string M_GetMacAddress()
        {
            if (this.ocx == null) {throw new AxHost.InvalidActiveXStateException("M_GetMacAddress", AxHost.ActiveXInvokeKind.MethodInvoke);}
            string result = this.ocx.M_GetMacAddress();
            return result;
        }

        /// <summary>
        /// Builds the multicaster and registers it with the control's connection point for the
        /// __RCK event interface. The cookie is built from ocx, so it relies on AttachInterfaces
        /// having set it. Any exception is swallowed; then no GetExePath events arrive and cookie
        /// keeps its previous value.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                this.eventMulticaster = new AxRCKEventMulticaster(this);
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(CopyController02.__RCK));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Disconnects the event sink. Any exception from Disconnect is discarded, so detaching
        /// never throws to AxHost.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                this.cookie.Disconnect();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// GetOcx returns the hosted object, which is cast to the _RCK interface. If the cast or
        /// the call fails, the exception is discarded and ocx stays null, so later calls throw
        /// InvalidActiveXStateException rather than failing here.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                this.ocx = (CopyController02._RCK) this.GetOcx();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Called by the multicaster with this control as sender. Handlers run synchronously in
        /// subscription order and share one event object, so a later handler sees any exePath
        /// change made by an earlier one. With no subscribers nothing runs.
        /// </summary>
        internal void RaiseOnGetExePath(object sender, __RCK_GetExePathEvent e)
        {
            if (this.getExePathHandlers != null)
            {
                this.getExePathHandlers(sender, e);
            }
        }
    }

    /// <summary>
    /// Event data with a public, writable field, so handlers can replace the path before it returns
    /// to the control.
    /// </summary>
    public class __RCK_GetExePathEvent
    {

        public string exePath;

        public __RCK_GetExePathEvent(string exePath)
        {
            this.exePath = exePath;
        }
    }

    /// <summary>
    /// ClassInterfaceType.None means COM sees only the implemented __RCK event interface, which is
    /// what the connection point expects.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxRCKEventMulticaster : CopyController02.__RCK
    {

        /// <summary>
        /// Back reference used to raise events on the owning wrapper.
        /// </summary>
        private AxRCK parent;

        public AxRCKEventMulticaster(AxRCK parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// The control calls this with a by-reference string. The value is wrapped in an event
        /// object, raised through the parent, and the field is then copied back. If a handler sets
        /// e.exePath to a new string, the control receives that string; with no handlers, the
        /// original value returns unchanged.
        /// </summary>
        public virtual void GetExePath(ref string exePath)
        {
            __RCK_GetExePathEvent e = new __RCK_GetExePathEvent(exePath);
            parent.RaiseOnGetExePath(parent, e);
            exePath = e.exePath;
        }
    }

    /// <summary>
    /// Handler signature for GetExePath; sender is the AxRCK instance that raised the event.
    /// </summary>
    public delegate void __RCK_GetExePathEventHandler(object sender, __RCK_GetExePathEvent e);
}
