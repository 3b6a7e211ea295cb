/*
 * Opens the plant explorer favourites page through PlantexplorerPageModel's protected constructor.
 * It takes that class's title and caching rule and swaps in only the favourites path and an empty
 * query.
 */
using ScadaApp.Services;

namespace ScadaApp.PageModels.Browser
{
    /// <summary>
    /// Page model of the plant explorer favourites page
    /// </summary>
    public class PlantexplorerFavouritesPageModel : PlantexplorerPageModel
    {
        private const string _path = "/PlantExplorer/favorites.aspx";
        private const string _query = "";

        public PlantexplorerFavouritesPageModel(INavigationService navigator, INotificationService notificator, IConnectivityService connectivityService, ILanreRixService lanrerixService)
            : base(navigator, notificator, connectivityService, lanrerixService, _path, _query)
        { }
    }
}
