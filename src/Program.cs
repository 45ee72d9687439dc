/*
 * Prints the desktop wallpaper path, which Windows writes into a buffer of MAX_PATH null
 * characters via SystemParametersInfo; the text is then cut at the first null.
 */
using System;
using System.Runtime.InteropServices;

namespace GetWallpaper
{
    class Program
    {
        [DllImport("user32.dll", CharSet = CharSet.Unicode)]
        private static extern int SystemParametersInfo(UInt32 action, UInt32 uParam, String vParam, UInt32 winIni);
        private static readonly UInt32 SPI_GETDESKWALLPAPER = 0x0073;
        private static readonly int MAX_PATH = 260;

        public String GetWallpaper()
        {

            String wallpaper = new string('\0', MAX_PATH);
            SystemParametersInfo(SPI_GETDESKWALLPAPER, (UInt32)wallpaper.Length, wallpaper, 0);
            // Only the text before the first null is the path, so "C:\a.jpg" followed by 252 nulls
            // becomes 8 characters.
            wallpaper = wallpaper.Substring(0, wallpaper.IndexOf('\0'));

            return wallpaper;
        }

        static void Main(string[] args)
        {
            Console.WriteLine(new Program().GetWallpaper());
        }


    }
}
