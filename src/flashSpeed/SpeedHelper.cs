/*
 * Wraps the native accelerator in Speed.dll with calls to install it and to set its multiplier.
 */
namespace flashSpeed
{
    internal class SpeedHelper
    {
        [System.Runtime.InteropServices.DllImport("Speed.dll", EntryPoint = "InstallAccelerator", SetLastError = true)]
        public static extern void InstallAccelerator();
        [System.Runtime.InteropServices.DllImport("Speed.dll", EntryPoint = "SetAcceleratorMul", SetLastError = true)]
        public static extern void SetAcceleratorMul(double mul);
    }
}
