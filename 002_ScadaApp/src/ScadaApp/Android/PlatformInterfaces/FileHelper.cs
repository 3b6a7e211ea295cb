/*
 * Provides Android file access: reading a bundled asset as text, building paths in the app's
 * personal folder, and the asset URL prefix. ReadAsset depends on MainActivity.Current already
 * being set.
 */
using System;
using System.IO;
using ScadaApp.Services;

namespace ScadaApp.Android.PlatformInterfaces
{
    class FileHelper: IFileHelper
    {
        public string ReadAsset(string filename)
        {
            string result = string.Empty;
            using (var sr = new StreamReader(MainActivity.Current.Assets.Open(filename)))
            {
                result = sr.ReadToEnd();
            }
            return result;
        }
        
        public string GetLocalFilePath(string filename)
        {
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), filename);
        }

        public string AssetPath => "file:///android_asset/";
    }
}
