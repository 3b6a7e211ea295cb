/*
 * Calls a web page can make into the app: show or hide the loading indicator, open the plotter,
 * message list or plant explorer with or without a string parameter, or log out.
 */
namespace ScadaApp.Services
{
    /// <summary>Methods available in javascript</summary>
    public interface IScadaAppWebInterface
    {
        void ShowLoadingIndicator();
        void HideLoadingIndicator();
        void OpenPlotter();
        void OpenPlotter(string parameter);
        void OpenMessageList();
        void OpenMessageList(string parameter);
        void OpenPlantExplorer();
        void OpenPlantExplorer(string parameter);
        void Logout();
    }
}
