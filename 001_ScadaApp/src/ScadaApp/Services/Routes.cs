/*
 * Route names as string constants, each equal to its own identifier, split into tab routes and
 * page routes. They are plain strings, the same type that
 * INavigationService.NavigateToAsync(string) and ISettingsService.LastDisplayedRoute take.
 */
namespace ScadaApp.Services
{
    public static class Routes
    {
        //Tabs
        public const string DashboardPage = "DashboardPage";
        /// <summary>
        /// Each value is the exact spelling that string comparisons will see. If a value is
        /// changed, every stored or compared route string has to change with it.
        /// </summary>
        public const string EGemDashboardPage = "EGemDashboardPage";
        public const string MaintenancePage = "MaintenancePage";
        public const string ManualValuesPage = "ManualValuesPage";
        /// <summary>
        /// The lower-case second word in MessagelistPage and PlantexplorerPage is part of the
        /// value, and ordinal comparisons are case-sensitive.
        /// </summary>
        public const string MessagelistPage = "MessagelistPage";
        public const string NotificationPage = "NotificationPage";
        public const string PlantexplorerFavoritesPage = "PlantexplorerFavoritesPage";
        public const string PlantexplorerPage = "PlantexplorerPage";
        public const string PlotterPage = "PlotterPage";
        public const string StartPage = "StartPage";
        public const string VisualisationPage = "VisualisationPage";

        //Pages
        public const string AttributeTreePage = "AttributeTreePage";
        public const string BrowserPage = "BrowserPage";
        public const string LoginPage = "LoginPage";
        public const string MaintenanceAttachmentsPage = "MaintenanceAttachmentsPage";
        public const string MaintenanceItemAcknowledgePage = "MaintenanceItemAcknowledgePage";
        public const string MaintenanceItemDetailsPage = "MaintenanceItemDetailsPage";
        public const string MaintenanceItemListPage = "MaintenanceItemListPage";
        public const string MaintenanceItemSearchPage = "MaintenanceItemSearchPage";
        public const string PlantTreePage = "PlantTreePage";
        public const string ProcessImageMenuPage = "ProcessImageMenuPage";
        public const string ValueEditPage = "ValueEditPage";
        public const string ValueInputPage = "ValueInputPage";
        public const string VariableDetailsPage = "VariableDetailsPage";
        public const string VariableListPage = "VariableListPage";
        public const string VariableSearchPage = "VariableSearchPage";
        public const string VariableSearchResultPage = "VariableSearchResultPage";
        /// <summary>
        /// SettingsPage comes after the alphabetical run of page routes, but it belongs to the same
        /// page group.
        /// </summary>
        public const string SettingsPage = "SettingsPage";
    }
}
