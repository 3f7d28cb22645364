/*
 * Supplies the images for the mode buttons. Each getter builds a new blank 16 by 16 bitmap on
 * every call, owned by the caller.
 */
using System.Drawing;

namespace Ixvivia.Client.Properties
{
    /// <summary>
    /// 窗口用到的图片。原图不在源码中，以空白的占位图代替。
    /// </summary>
    internal static class Resources
    {
        internal static Bitmap NormalMode
        {
            get { return new Bitmap(16, 16); }
        }

        internal static Bitmap PluginMode
        {
            get { return new Bitmap(16, 16); }
        }
    }
}
