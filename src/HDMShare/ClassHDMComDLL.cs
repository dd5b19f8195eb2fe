using System;
using System.Runtime.InteropServices;

namespace HDMShare
{
    // The native licence library "HDMCom.dll": offline check of a key, and the activation request and
    // answer of the online activation.
    public static class ClassHDMComDLL
    {
        [StructLayout(LayoutKind.Sequential)]
        public struct _SERIAL_INFO
        {
            public int ProductType;
            public int WithMaster;
            public int VersionNumber;
            public int ClientCount;
            public int MasterOldClientCount;
            // The day the key runs out; all three are 0 for a key without expiry.
            public int ExpiryYear;
            public int ExpiryMonth;
            public int ExpiryDay;
        }

        [StructLayout(LayoutKind.Sequential)]
        public struct _RDT_PRODUCTACTIVATION_ANSWER
        {
            public int Length;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 256)]
            public byte[] Data;
        }

        [DllImport("HDMCom.dll", CharSet = CharSet.Ansi)]
        public static extern bool HDG9CheckNewSerial(char[] inSerial, ref _SERIAL_INFO outSerialInfo, ref uint outKeyRunOutDay, ulong inFlags);

        [DllImport("HDMCom.dll")]
        public static extern int HDM9LocalGenerateActivationRequestR(byte[] inSerial, ref _RDT_PRODUCTACTIVATION_ANSWER outRequest);

        [DllImport("HDMCom.dll")]
        public static extern int HDM9LocalCheckActivationAnswerR(IntPtr inAnswer, int inAnswerLength, byte[] inSerial, ref _SERIAL_INFO outSerialInfo);

        public static bool SerialIsExpired(_SERIAL_INFO inSerialInfo)
        {
            return inSerialInfo.ExpiryYear != 0 && new DateTime(inSerialInfo.ExpiryYear, inSerialInfo.ExpiryMonth, inSerialInfo.ExpiryDay) < DateTime.Today;
        }
    }

    // The one instance that stands for the loaded native licence library.
    public class HDMComDll
    {
        private static HDMComDll instance = null;

        private HDMComDll()
        {
        }

        // Gives the instance, creating it first when inCreate is set.
        public static HDMComDll GetInstance(bool inCreate)
        {
            if (instance == null && inCreate)
            {
                instance = new HDMComDll();
            }
            return instance;
        }
    }
}
