using VALNEVIK.Huxley.Utilities.Cryptography;
using VALNEVIK.Huxley.VersionIndependent.Utilities;
using Microsoft.Win32;
using System;

namespace VALNEVIK.Huxley.UI.Framework.Utilities.Telemetry
{
    /// <summary>
    /// Allows to generate some monitoring properties such as UserId, dataFileId, and other to add metadata in order to
    /// compare and categorise the data received in Hubble
    /// </summary>
    public class TrackingPropertyFactory
    {
        /// <summary>
        /// Makes an unique identifier based on some personal information. But this one always should have the same Id
        /// It's to track the actual State Machine metrics and others metrics by a unique id
        /// </summary>
        public static string MakeUniqueId()
        {
            return GenerateUniqueUserIdForLocalFile();
        }

        /// <summary>
        /// The same machine and account always hash to the same id, so it stays stable across runs
        /// without storing the raw account name.
        /// </summary>
        private static string GenerateUniqueUserIdForLocalFile()
        {
            var userName = Environment.UserName;            
            // The 64-bit view is tried first so the value is read from the native registry when
            // the OS is 64-bit.
            var machineGuid = GetRegistryMachineGUID(RegistryView.Registry64);

            //If a 64 bit OS running to print 32bit application the machineGuid 64 is empty
            if(string.IsNullOrEmpty(machineGuid))
            {
                // Falls back to the 32-bit view when the 64-bit read yields nothing.
                machineGuid = GetRegistryMachineGUID(RegistryView.Registry32);
            }

            // The hyphen separates the two parts before hashing; if both reads fail the input is
            // just "-" plus the user name, so every machine then shares one id per account name.
            return CryptographyHelper.GenerateSHA256HashedTextAsHexadecimal($"{machineGuid}-{userName}");
        }

        private static string GetRegistryMachineGUID(RegistryView registryView)
        {
            // The view is chosen explicitly so registry redirection for 32-bit processes does not
            // decide which key is read.
            var localMachine = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, registryView);

            return new RegistryKeyWrapper(localMachine).OpenSubKey(@"SOFTWARE\Microsoft\Cryptography")
                .GetValue("MachineGuid", string.Empty);
        }
    }
}
