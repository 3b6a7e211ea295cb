// Stands in for the dialog and toast configuration types of the Acr.UserDialogs package, with
// the members the app fills.
using System;
using System.Drawing;

namespace Acr.UserDialogs
{
    public enum ToastPosition
    {
        Bottom,
        Top
    }

    public class ToastAction
    {
        public string Text { get; set; }
        public Color? TextColor { get; set; }
        public Action Action { get; set; }
    }

    public class ToastConfig
    {
        public ToastConfig(string message)
        {
            Message = message;
        }

        public string Message { get; }
        /// <summary>
        /// Duration starts at zero in this stub, unlike the package's ToastConfig, which starts it
        /// at its DefaultDuration.
        /// </summary>
        public TimeSpan Duration { get; set; }
        public Color? MessageTextColor { get; set; }
        public Color? BackgroundColor { get; set; }
        public ToastPosition Position { get; set; }
        public ToastAction Action { get; set; }
    }

    public class AlertConfig
    {
        public string Message { get; set; }
        public string OkText { get; set; }
        public Action OnAction { get; set; }
    }

    public class ConfirmConfig
    {
        public string Message { get; set; }
        public string OkText { get; set; }
        public string CancelText { get; set; }
        public Action<bool> OnAction { get; set; }
    }

    public class PromptConfig
    {
        public string Title { get; set; }
        public string Message { get; set; }
        public string Text { get; set; }
        public string Placeholder { get; set; }
        public string OkText { get; set; }
        public string CancelText { get; set; }
        public Action<PromptResult> OnAction { get; set; }
    }

    public class PromptResult
    {
        public PromptResult(bool ok, string text)
        {
            Ok = ok;
            Text = text;
        }

        public bool Ok { get; }
        public string Text { get; }
        public string Value => Text;
    }
}
