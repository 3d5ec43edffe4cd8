// Stand-in for the engine's WWW: a request object that contacts no server, so it never finishes
// downloading: isDone stays false and every download result is empty.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace UnityEngine
{
    public partial class WWW : IDisposable
    {
        public WWW(string url)
        {
            this.url = url;
        }

        /// <summary>
        /// This constructor and the next three drop the form, post data and headers and keep only
        /// the URL, while Unity's WWW sends them as a POST request.
        /// </summary>
        public WWW(string url, WWWForm form)
            : this(url)
        {
        }

        public WWW(string url, byte[] postData)
            : this(url)
        {
        }

        public WWW(string url, byte[] postData, Hashtable headers)
            : this(url)
        {
        }

        public WWW(string url, byte[] postData, Dictionary<string, string> headers)
            : this(url)
        {
        }

        public string url { get; private set; }
        public ThreadPriority threadPriority { get; set; }
        public bool isDone => false;
        public float progress => 0f;
        public float uploadProgress => 0f;
        public int bytesDownloaded => 0;
        public int size => 0;
        /// <summary>
        /// error is fixed at null here, where Unity's WWW gives a message for a request that fails.
        /// </summary>
        public string error => null;
        public byte[] bytes => new byte[0];
        public string text => "";
        public Dictionary<string, string> responseHeaders => new Dictionary<string, string>();
        public Texture2D texture => null;
        public Texture2D textureNonReadable => null;
        public MovieTexture movie => null;
        public AudioClip audioClip => null;
        public AssetBundle assetBundle => null;

        public void InitWWW(string url, byte[] postData, string[] iHeaders)
        {
            this.url = url;
        }

        /// <summary>
        /// The version and crc are ignored and nothing is cached, whereas Unity loads a stored copy
        /// of that version when one exists.
        /// </summary>
        public static WWW LoadFromCacheOrDownload(string url, int version)
        {
            return new WWW(url);
        }

        public static WWW LoadFromCacheOrDownload(string url, int version, uint crc)
        {
            return new WWW(url);
        }

        public AudioClip GetAudioClip(bool threeD)
        {
            return null;
        }

        public AudioClip GetAudioClip(bool threeD, bool stream)
        {
            return null;
        }

        public AudioClip GetAudioClip(bool threeD, bool stream, AudioType audioType)
        {
            return null;
        }

        public void LoadImageIntoTexture(Texture2D tex)
        {
        }

        public void LoadUnityWeb()
        {
        }

        public void Dispose()
        {
        }

        public static string EscapeURL(string s)
        {
            return EscapeURL(s, Encoding.UTF8);
        }

        public static string EscapeURL(string s, Encoding e)
        {
            return s == null ? null : EscapeBytes(e.GetBytes(s));
        }

        internal static string EscapeBytes(byte[] bytes)
        {
            var result = new StringBuilder();
            foreach (byte b in bytes)
            {
                char c = (char)b;
                if (c < 128 && (char.IsLetterOrDigit(c) || "-_.!*()".IndexOf(c) >= 0))
                    result.Append(c);
                else if (c == ' ')
                    result.Append('+');
                else
                    result.Append('%').Append(b.ToString("X2"));
            }
            return result.ToString();
        }

        public static string UnEscapeURL(string s)
        {
            return UnEscapeURL(s, Encoding.UTF8);
        }

        // The reverse of EscapeURL: '+' is a space, %XX a byte, the bytes read in the given encoding.
        public static string UnEscapeURL(string s, Encoding e)
        {
            if (s == null)
                return null;
            var bytes = new MemoryStream();
            for (int i = 0; i < s.Length; i++)
            {
                if (s[i] == '+')
                    bytes.WriteByte((byte)' ');
                else if (s[i] == '%' && IsHex(s, i + 1))
                {
                    bytes.WriteByte(Convert.ToByte(s.Substring(i + 1, 2), 16));
                    i += 2;
                }
                else
                {
                    var b = e.GetBytes(s[i].ToString());
                    bytes.Write(b, 0, b.Length);
                }
            }
            return e.GetString(bytes.ToArray());
        }

        private static bool IsHex(string s, int start)
        {
            return start + 1 < s.Length && Uri.IsHexDigit(s[start]) && Uri.IsHexDigit(s[start + 1]);
        }
    }
}
