// Stand-in for the engine's Font.
namespace UnityEngine
{
    public partial class Font : Object
    {
        public Material material { get; set; }
        public string[] fontNames { get; set; }
        public CharacterInfo[] characterInfo { get; set; }
        public bool dynamic { get; }

        /// <summary>No glyphs are loaded in the stand-in.</summary>
        public bool HasCharacter(char c)
        {
            return false;
        }

        /// <summary>Four vertices a character, and four more.</summary>
        public static int GetMaxVertsForString(string str)
        {
            return str.Length * 4 + 4;
        }

        public delegate void FontTextureRebuildCallback();

        public FontTextureRebuildCallback textureRebuildCallback { get; set; }

        /// <summary>
        /// Always false with an empty info here, while Unity fills it for characters the font has.
        /// </summary>
        public bool GetCharacterInfo(char ch, out CharacterInfo info)
        {
            info = default;
            return false;
        }

        public bool GetCharacterInfo(char ch, out CharacterInfo info, int size)
        {
            info = default;
            return false;
        }

        public bool GetCharacterInfo(char ch, out CharacterInfo info, int size, FontStyle style)
        {
            info = default;
            return false;
        }

        /// <summary>
        /// Does nothing here, while Unity adds the characters to the font texture.
        /// </summary>
        public void RequestCharactersInTexture(string characters)
        {
        }

        public void RequestCharactersInTexture(string characters, int size)
        {
        }

        public void RequestCharactersInTexture(string characters, int size, FontStyle style)
        {
        }
    }
}
