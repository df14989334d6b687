// Replacement for a member of XNA 4.0's Color that MonoGame dropped: Color.TransparentBlack, which
// is (0, 0, 0, 0), the same as MonoGame's Color.Transparent.
namespace Microsoft.Xna.Framework
{
    public static class XnaColor
    {
        extension(Color)
        {
            public static Color TransparentBlack { get { return new Color(0, 0, 0, 0); } }
        }
    }
}
