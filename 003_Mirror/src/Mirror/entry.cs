/*
 * Stores a line of text with a fade level, which starts at zero, and a fade target of ten.
 */
namespace Mirror
{
    class entry
    {
        public string Text;

        public float Fade = 0;
        public float Fade_Target = 10;
    }
}
