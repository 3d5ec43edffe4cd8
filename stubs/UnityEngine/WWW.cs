// Stand-in for the engine's WWW: a request object that contacts no server.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public partial class WWW
    {
        public WWW(string url)
        {
            this.url = url;
        }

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

        public string url { get; }

        public void LoadUnityWeb()
        {
        }
    }
}
