/*
 * Holds one serializable screenshot request. The constructor is private, so it is built only
 * through Create, and the overload chosen decides the target: the type alone, an element XPath or
 * a default image size.
 */
using System;
using System.Drawing;

namespace Ixvivia.Plugin
{
    /// <summary>
    /// Each overload sets at most one of ElementXPath or ImageDefaultSize. The other keeps "" or
    /// 0x0.
    /// </summary>
    [Serializable]
    public partial class CreateWebScreenshotEventArgs : EventArgs
    {
        public ScreenshotType ScreenshotType { get; private set; }

        public Size ImageDefaultSize { get; private set; } = new Size(0, 0);

        public string ElementXPath { get; private set; } = "";

        /// <summary>
        /// Private, so callers outside the class must go through one of the Create overloads.
        /// </summary>
        private CreateWebScreenshotEventArgs() { }

        public static CreateWebScreenshotEventArgs Create(ScreenshotType screenshotType)
        {
            return new CreateWebScreenshotEventArgs
            {
                ScreenshotType = screenshotType
            };
        }

        /// <summary>
        /// A null elementXPath is stored as given and replaces the "" default.
        /// </summary>
        public static CreateWebScreenshotEventArgs Create(ScreenshotType screenshotType, string elementXPath)
        {
            return new CreateWebScreenshotEventArgs
            {
                ScreenshotType = screenshotType,
                ElementXPath = elementXPath
            };
        }

        /// <summary>
        /// Size is a struct, so this stores a copy of the caller's value.
        /// </summary>
        public static CreateWebScreenshotEventArgs Create(ScreenshotType screenshotType, Size imageDefaultSize)
        {
            return new CreateWebScreenshotEventArgs
            {
                ScreenshotType = screenshotType,
                ImageDefaultSize = imageDefaultSize
            };
        }
    }
}
