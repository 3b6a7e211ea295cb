namespace ScadaApp.Services
{
    /// <summary>
    /// Platform-specific access to bundled assets and to local storage.
    /// </summary>
    public interface IFileHelper
    {
        string ReadAsset(string filename);
        /// <summary>
        /// Maps a file name to a full path in local app storage.
        /// </summary>
        string GetLocalFilePath(string filename);
        string AssetPath { get; }
    }
}
