/*
 * Attaches an RCK control to an AxRCK wrapper by hand, then runs one licence round through the
 * wrapper. It builds mode-1 and mode-2 machine codes from this machine's MAC address, decodes the
 * mode-2 code back into its fields, and then asks for an activation code and checks it.
 */
namespace Example
{
    using System;
    using System.Reflection;
    using AxCopyController02;
    using CopyController02;

    public static class Program
    {
        public static void Main()
        {
            AxRCK rck = new AxRCK();
            // On Windows, AxHost's AttachInterfaces puts GetOcx()'s result here; Mono hosts no ActiveX control.
            typeof(AxRCK).GetField("ocx", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(rck, new RCK());

            rck.P_SoftwareID = 7;
            rck.P_UniqueID_Type = BASEBORD_HDD_PROC_MAC_LABEL.MAC;
            rck.P_UniqueID = rck.M_GetMacAddress();
            // The mode-1 code here is the digit 1 followed by the Base64 of MAC|7| and the
            // address.
            Console.WriteLine("MID1: " + rck.P_GetMID1);

            string mid2 = "";
            rck.P_GetMID2(ref mid2);
            Console.WriteLine("MID2: " + mid2);
            string uniqueID = "", extra = "";
            BASEBORD_HDD_PROC_MAC_LABEL type = BASEBORD_HDD_PROC_MAC_LABEL.BASEBORD;
            short softwareID = 0;
            short read = rck.M_UnProtectMID2(mid2, ref uniqueID, ref type, ref softwareID, ref extra);
            Console.WriteLine("MID2 reads back ({0}): type {1}, software ID {2}, unique ID {3}, extra characters {4}", read, type, softwareID, uniqueID, extra);

            string activationCode = rck.M_GetAct1(rck.P_GetMID1);
            short answer = rck.M_UnprotectAct1(activationCode, ref uniqueID, ref softwareID, Environment.CurrentDirectory);
            // With the RCK shown, the activation code is empty and the check returns 1, so this
            // line prints refused (1).
            Console.WriteLine("Activation code \"{0}\": {1}", activationCode, answer == 0 ? "accepted" : "refused (" + answer + ")");
        }
    }
}
