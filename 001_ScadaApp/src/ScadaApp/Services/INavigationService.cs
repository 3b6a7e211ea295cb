/*
 * Route-based navigation. NavigateToAsync accepts either a string or a Uri and animates unless
 * animate is false, and ActiveRoutes lists the current routes as strings.
 */
using System;
using System.Collections.ObjectModel;
using System.Threading.Tasks;

namespace ScadaApp.Services
{
    public interface INavigationService
    {
        Task InitializeAsync();
        Task NavigateToAsync(string location, bool animate = true);
        Task NavigateToAsync(Uri location, bool animate = true);
        Collection<string> ActiveRoutes { get; }
    }
}
