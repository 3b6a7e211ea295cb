/*
 * Page orientation preference. Any is 0, so it is the default value.
 */
namespace ScadaApp.PageModels
{
    public enum Orientation
    {
        Any = 0,
        Landscape = 1,
        Portrait = 2,
    }
}
