/*
 * Converts images to and from byte arrays, and resolves the plugin folder and a "<name>.cfg" path
 * inside it. The folder comes from the host-set static properties when OpenedByIxvivia is true,
 * and otherwise from the file location of the calling assembly; GetConfigFilePath combines that
 * folder with the file name.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.Security;
using System.Security.Permissions;
using System.Windows.Forms;
using System.IO;
using System.Reflection;

namespace Ixvivia.Plugin
{
    public static class ImageUtility
    {
        public static byte[] ConvertImageToBytes(Image image)
        {
            using (MemoryStream memoryStream = new MemoryStream())
            {
                // Always re-encodes as JPEG, which is lossy, so the bytes keep neither the
                // original format nor any transparency.
                image.Save(memoryStream, ImageFormat.Jpeg);
                return memoryStream.ToArray();
            }
        }

        public static Image ConvertBytesToImage(byte[] bytes)
        {
            // GDI+ requires the stream to stay open for the Image's whole lifetime, so it is not
            // disposed here: later Save or draw calls on the returned image read from it.
            MemoryStream memoryStream = new MemoryStream(bytes);
            return Image.FromStream(memoryStream);
        }
    }

    public static class PluginUtility
    {
        public static bool OpenedByIxvivia { get; set; } = false;
        public static string PluginFolderSetByIxvivia { get; set; } = "";

        public static string GetPluginFolder()
        {
            if (OpenedByIxvivia)
            {
                return PluginFolderSetByIxvivia;
            }
            else if (Assembly.GetCallingAssembly().Location != "")
            {
                return Path.GetDirectoryName(Assembly.GetCallingAssembly().Location);
            }
            else
            {
                return "";
            }
        }

        public static string GetConfigFilePath()
        {
            // GetCallingAssembly names the assembly that called this method, so a plugin assembly
            // named "MyPlugin" gets "MyPlugin.cfg" in the plugin folder.
            return GetConfigFilePathPrivate(Assembly.GetCallingAssembly().GetName().Name + ".cfg");
        }

        public static string GetConfigFilePath(string pluginName)
        {
            return GetConfigFilePathPrivate(pluginName + ".cfg");
        }

        private static string GetConfigFilePathPrivate(string fileName)
        {
            return Path.Combine(GetPluginFolder(), fileName);
        }
    }
}
