/*
 * Returns a new WindowsSystemTen as IWindowsSystem on every call.
 */
using System;

namespace AssistantsProductInstalation
{
    public static class WindowsSystemFactory
    {
        public static IWindowsSystem Create()
        {
            return new WindowsSystemTen();
        }
    }
}
