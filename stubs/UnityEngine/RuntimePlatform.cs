// Stand-in for the engine's RuntimePlatform.
namespace UnityEngine
{
    public enum RuntimePlatform
    {
        OSXEditor = 0,
        OSXPlayer = 1,
        WindowsPlayer = 2,
        OSXWebPlayer = 3,
        OSXDashboardPlayer = 4,
        WindowsWebPlayer = 5,
        WindowsEditor = 6,
        IPhonePlayer = 7,
        XBOX360 = 8,
        PS3 = 9,
        Android = 10,
        NaCl = 11,
        LinuxPlayer = 12,
        FlashPlayer = 13,
        MetroPlayerX86 = 14,
        MetroPlayerX64 = 15,
        MetroPlayerARM = 16,
        WP8Player = 17,
        BB10Player = 18,
        TizenPlayer = 19,
        PSP2 = 20,
        PS4 = 21,
        PSM = 22,
        XboxOne = 23
    }
}
