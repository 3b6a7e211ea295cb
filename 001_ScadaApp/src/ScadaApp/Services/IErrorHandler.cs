using System;

namespace ScadaApp.Services
{
    public interface IErrorHandler
    {
        void HandleError(Exception ex);
    }
}
