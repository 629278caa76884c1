/*
 * Wraps a native sound hook in Sounds.dll with calls to install it, uninstall it and set its flag;
 * install and uninstall first check that the DLL file exists.
 */
using System.IO;

namespace flashSpeed
{
    internal class SoundsHelper
    {
        [System.Runtime.InteropServices.DllImport("Sounds.dll", EntryPoint = "InstallSoundHook", SetLastError = true)]
        private static extern void InstallSoundHook();
        [System.Runtime.InteropServices.DllImport("Sounds.dll", EntryPoint = "SetSoundFlag", SetLastError = true)]
        private static extern void SetSoundFlag(bool soundOpen);
        [System.Runtime.InteropServices.DllImport("Sounds.dll", EntryPoint = "UnInstallSoundHook", SetLastError = true)]
        private static extern void UnInstallSoundHook();

        public static void InstallSoundsHelper()
        {
            // The relative path is resolved against the process's current directory, and the
            // exception is thrown before any native call is tried.
            if (!File.Exists("Sounds.dll"))
                throw new FileNotFoundException("Sounds.dll Not Found");

            InstallSoundHook();
        }

        public static void UnInstallSoundsHelper()
        {
            if (!File.Exists("Sounds.dll"))
                throw new FileNotFoundException("Sounds.dll Not Found");

            UnInstallSoundHook();
        }

        public static void SetSoundOpen(bool isOpen)
        {
            // The native flag receives the negation of isOpen, so SetSoundOpen(true) passes false
            // and SetSoundOpen(false) passes true.
            SetSoundFlag(!isOpen);
        }
    }
}
