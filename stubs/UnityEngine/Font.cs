// Stand-in for the engine's Font.
namespace UnityEngine
{
    public partial class Font : Object
    {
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
