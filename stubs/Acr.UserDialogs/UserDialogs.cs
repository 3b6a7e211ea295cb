// Stands in for the Acr.UserDialogs package. There is no screen here: each dialog or toast is
// written to the console as one line ("[toast] ...", "[alert] ...", "[confirm] ...",
// "[prompt] ...") and kept in UserDialogs.Shown (the last 50 lines).
//
// Answers come, in order, from the queue UserDialogs.Answers, which the host or a test fills:
// - a confirm takes one answer: "ok" or the dialog's OkText (any case) confirms it, anything else
//   cancels it;
// - a prompt takes one answer: its text is what the user typed (OK); a queued null cancels it;
// - with no answer queued, a confirm or a prompt is cancelled;
// - an alert takes no answer: it is acknowledged with OK.
// Callbacks (OnAction) are invoked after the line is written, posted to the caller's
// SynchronizationContext when there is one (as a dialog answers later on the UI thread).
// The last toast's config stays in UserDialogs.LastToast, so a host or test can run its action.
//
// UserDialogs.Init() must be called once before UserDialogs.Instance is used (the Android head
// calls it in MainActivity).
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Acr.UserDialogs
{
    public static class UserDialogs
    {
        const int ShownLimit = 50;
        static readonly List<string> shown = new List<string>();
        static IUserDialogs instance;

        public static ConcurrentQueue<string> Answers { get; } = new ConcurrentQueue<string>();

        public static ToastConfig LastToast { get; internal set; }

        /// <summary>The lines of the last dialogs and toasts shown, oldest first.</summary>
        public static string[] Shown
        {
            get { lock (shown) return shown.ToArray(); }
        }

        public static IUserDialogs Instance
        {
            get => instance ?? throw new InvalidOperationException("[Acr.UserDialogs] call UserDialogs.Init() first.");
            set => instance = value;
        }

        public static void Init() => instance = new ConsoleUserDialogs();

        internal static void Show(string line)
        {
            Console.WriteLine(line);
            lock (shown)
            {
                shown.Add(line);
                if (shown.Count > ShownLimit)
                    shown.RemoveAt(0);
            }
        }
    }

    public interface IUserDialogs
    {
        void Toast(ToastConfig config);
        void Alert(AlertConfig config);
        void Confirm(ConfirmConfig config);
        Task<bool> ConfirmAsync(ConfirmConfig config);
        void Prompt(PromptConfig config);
        Task<PromptResult> PromptAsync(PromptConfig config);
    }

    class ConsoleUserDialogs : IUserDialogs
    {
        public void Toast(ToastConfig config)
        {
            UserDialogs.LastToast = config;
            UserDialogs.Show(config.Action == null
                ? $"[toast] {config.Message}"
                : $"[toast] {config.Message} [{config.Action.Text}]");
        }

        public void Alert(AlertConfig config)
        {
            UserDialogs.Show($"[alert] {config.Message} [{config.OkText}]");
            Answer(config.OnAction);
        }

        public void Confirm(ConfirmConfig config)
        {
            var ok = AnswerConfirm(config);
            var onAction = config.OnAction;
            Answer(onAction == null ? null : () => onAction(ok));
        }

        public Task<bool> ConfirmAsync(ConfirmConfig config) => Task.FromResult(AnswerConfirm(config));

        public void Prompt(PromptConfig config)
        {
            var result = AnswerPrompt(config);
            var onAction = config.OnAction;
            Answer(onAction == null ? null : () => onAction(result));
        }

        public Task<PromptResult> PromptAsync(PromptConfig config) => Task.FromResult(AnswerPrompt(config));

        static bool AnswerConfirm(ConfirmConfig config)
        {
            UserDialogs.Answers.TryDequeue(out var answer);
            var ok = answer != null
                && (answer.Equals("ok", StringComparison.OrdinalIgnoreCase) || answer.Equals(config.OkText, StringComparison.OrdinalIgnoreCase));
            UserDialogs.Show($"[confirm] {config.Message} [{config.OkText}/{config.CancelText}] -> {(ok ? config.OkText : config.CancelText)}");
            return ok;
        }

        static PromptResult AnswerPrompt(PromptConfig config)
        {
            UserDialogs.Answers.TryDequeue(out var answer);
            var title = string.IsNullOrEmpty(config.Title) ? "" : config.Title + ": ";
            UserDialogs.Show($"[prompt] {title}{config.Message} -> {(answer == null ? "cancelled" : "\"" + answer + "\"")}");
            return new PromptResult(answer != null, answer ?? string.Empty);
        }

        static void Answer(Action callback)
        {
            if (callback == null)
                return;

            var context = SynchronizationContext.Current;
            if (context != null)
                context.Post(_ => callback(), null);
            else
                callback();
        }
    }
}
