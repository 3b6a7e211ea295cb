using System;

namespace ScadaApp.Services {
    /// <summary>
    /// Класс для аргумента события обработки ошибки
    /// </summary>
    public class ErrorEventArgs : EventArgs {
        /// <summary>
        /// Создаёт новый экземпляр класса ErrorEventArgs
        /// </summary>
        public ErrorEventArgs(Exception ex = null) {
            // The exception may be null, because the constructor defaults it, so handlers must
            // check before reading it.
            Exception = ex;
        }

        /// <summary>
        /// Исключение, вызвавшее событие
        /// </summary>
        public Exception Exception { get; private set; }
    }
}
