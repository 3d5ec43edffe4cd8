// Stand-in for the engine's TextAsset: a text, and its bytes in UTF-8.
using System.Text;

namespace UnityEngine
{
    public partial class TextAsset : Object
    {
        public string text { get; set; } = "";
        public byte[] bytes => Encoding.UTF8.GetBytes(text ?? "");
    }
}
