// Stand-in for the engine's AudioType.
namespace UnityEngine
{
    /// <summary>
    /// Numbered 0 to 10 here; in Unity several values differ, such as WAV, which is 20.
    /// </summary>
    public enum AudioType
    {
        UNKNOWN = 0,
        ACC = 1,
        AIFF = 2,
        IT = 3,
        MOD = 4,
        MPEG = 5,
        OGGVORBIS = 6,
        S3M = 7,
        WAV = 8,
        XM = 9,
        XMA = 10
    }
}
