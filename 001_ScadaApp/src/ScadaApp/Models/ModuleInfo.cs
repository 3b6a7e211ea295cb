using System.Linq;
using System.Threading.Tasks;
using ScadaApp.Services;

namespace ScadaApp.Models
{
    /// <summary>
    /// Provides information about teh available modules on the LanreRix server that the app has logged into.
    /// </summary>
    public class ModuleInfo
    {
        /// <summary>
        /// Creates and asynchronously initializes a <see cref="ModuleInfo"/> object waiting for
        /// the initialstep to be completed.
        /// </summary>
        public static async Task<ModuleInfo> CreateAsync(ILanreRixService lanrerixService)
        {
            // Any failure, including a missing module name or a non-bool value in the reply,
            // yields an instance with every module reported unavailable rather than an exception.
            try
            {
                //  Wait for completion of the asynchronous initialisation to return the task with the initialised object.
                var moduleInfo = new ModuleInfo();

                await moduleInfo.UpdateAsync(lanrerixService);

                return moduleInfo;
            }
            catch (System.Exception)
            { return new ModuleInfo(); }
        }

        /// <summary>
        /// This is the constructor of the <see cref="ModuleInfo"/> class.
        /// It constructs an object from the module availability stored in the settings.
        /// </summary>
        public ModuleInfo(ISettingsService settingsService)
        {
            IsEGemAvailable = settingsService.IsEGemAvailable;
            IsPlantExplorerAvailable = settingsService.IsPlantExplorerAvailable;
            IsPlotterAvailable = settingsService.IsPlotterAvailable;
            IsVisualizationAvailable = settingsService.IsVisualizationAvailable;
            IsDashboardAvailable = settingsService.IsDashboardAvailable;
        }

        /// <summary>
        /// The constructor of <see cref="ModuleInfo"/> on which <see cref="CreateAsync(ILanreRixService)"/>  is called on.
        /// </summary>
        private ModuleInfo() { }

        /// <summary>
        /// Asynchronously inititailizes the object from ILanreRixservice object
        /// </summary>
        private async Task UpdateAsync(ILanreRixService lanrerixService)
        {
            // The server is spelled "Visualisation" while the property uses "Visualization"; the
            // query strings here must match the names the server returns.
            var moduleAvailability = await lanrerixService.CheckModuleAvailabilityAsync(new[] { "eGem", "PlantExplorer", "Plotter", "Visualisation", "Dashboard" });
            // First throws if a requested name is absent from the reply, and the cast throws if
            // Value is null or not a bool; CreateAsync turns both into an all-false result.
            IsEGemAvailable = (bool)moduleAvailability.Where(i => i.Name == "eGem").First().Value;
            IsPlantExplorerAvailable = (bool)moduleAvailability.Where(i => i.Name == "PlantExplorer").First().Value;
            IsPlotterAvailable = (bool)moduleAvailability.Where(i => i.Name == "Plotter").First().Value;
            IsVisualizationAvailable = (bool)moduleAvailability.Where(i => i.Name == "Visualisation").First().Value;
            IsDashboardAvailable = (bool)moduleAvailability.Where(i => i.Name == "Dashboard").First().Value;
        }

        public bool IsEGemAvailable { get; set; }
        public bool IsPlantExplorerAvailable { get; set; }
        public bool IsPlotterAvailable { get; set; }
        public bool IsVisualizationAvailable { get; set; }
        public bool IsDashboardAvailable { get; set; }
    }
}
