/*
 * Observable app settings: which modules are available, login credentials, module info, project
 * and system identity, version, push notification preferences, last displayed route, user
 * visualization menu path and last synchronization date. Clear is the only method.
 */
using ScadaApp.Models;
using System;
using System.ComponentModel;

namespace ScadaApp.Services
{
    public interface ISettingsService : INotifyPropertyChanged
    {
        bool IsDashboardAvailable { get; set; }
        bool IsEGemAvailable { get; set; }
        bool IsPlantExplorerAvailable { get; set; }
        bool IsPlotterAvailable { get; set; }
        bool IsVisualizationAvailable { get; set; }
        /// <summary>
        /// IsVisuMenuShown is the only get-only property here, so callers can't set it directly.
        /// </summary>
        bool IsVisuMenuShown { get; }
        string LastDisplayedRoute { get; set; }
        LoginCredentials LoginCredentials { get; set; }
        ModuleInfo ModuleInfo { get; set; }
        string ProjectName { get; set; }
        bool PushNotificationEnabled { get; set; }
        int PushNotificationMinimumSeverity { get; set; }
        Guid SystemId { get; set; }
        string UserVisuMenuPath { get; set; }
        Version Version { get; set; }

        /// <summary>
        /// Nullable, so the setting can hold no date at all.
        /// </summary>
        DateTime? SynchronizationDate { get; set; }

        void Clear();
    }
}
