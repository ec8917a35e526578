// Stand-in for Acr.UserDialogs (not served by any registry): the dialogs the app shows, written from
// the app's calls. Dialogs print to a console writer; questions read their answer from a reader
// (standard input by default), as a person at the stand-in phone would answer them.
using System;
using System.Collections.Generic;
using System.IO;

namespace Acr.UserDialogs
{
    public interface IUserDialogs
    {
        void Toast(string title, TimeSpan? dismissTimer = null);
        void ShowLoading(string title = null);
        void HideLoading();
        void ShowError(string message, int timeoutMillis = 2000);
        void Alert(string message, string title = null, string okText = null);
        void Confirm(ConfirmConfig config);
        void Prompt(PromptConfig config);
        void ActionSheet(ActionSheetConfig config);
    }

    public static class UserDialogs
    {
        public static IUserDialogs Instance { get; set; } = new ConsoleUserDialogs(Console.In, Console.Out);
    }

    public class ConfirmConfig
    {
        public string Title { get; set; }
        public string Message { get; set; }
        public string OkText { get; set; } = "Ok";
        public string CancelText { get; set; } = "Cancel";
        public Action<bool> OnAction { get; set; }
    }

    public class PromptResult
    {
        public PromptResult(bool ok, string text) { Ok = ok; Text = text; }
        public bool Ok { get; }
        public string Text { get; }
    }

    public class PromptConfig
    {
        public string Title { get; set; }
        public string Message { get; set; }
        public string Text { get; set; }
        public string OkText { get; set; } = "Ok";
        public string CancelText { get; set; } = "Cancel";
        public Action<PromptResult> OnAction { get; set; }
    }

    public class ActionSheetOption
    {
        public ActionSheetOption(string text, Action action) { Text = text; Action = action; }
        public string Text { get; }
        public Action Action { get; }
    }

    public class ActionSheetConfig
    {
        public IList<ActionSheetOption> Options { get; } = new List<ActionSheetOption>();
        public ActionSheetOption Cancel { get; private set; }

        /// <summary>The console shows options by their text, with no icon.</summary>
        public ActionSheetConfig Add(string text, Action action = null, object icon = null)
        {
            Options.Add(new ActionSheetOption(text, action));
            return this;
        }

        /// <summary>Bottom sheet or centred list: one list of lines on the console either way.</summary>
        public ActionSheetConfig SetUseBottomSheet(bool useBottomSheet) => this;

        public ActionSheetConfig SetCancel(string text = "Cancel", Action action = null)
        {
            Cancel = new ActionSheetOption(text, action);
            return this;
        }
    }

    /// <summary>
    /// Console dialogs: every dialog is one line on the writer; Confirm, Prompt and ActionSheet read
    /// one answer line from the reader (end of input answers cancel).
    /// </summary>
    public class ConsoleUserDialogs : IUserDialogs
    {
        readonly TextReader input;
        readonly TextWriter output;
        readonly object sync = new object();

        public ConsoleUserDialogs(TextReader input, TextWriter output)
        {
            this.input = input;
            this.output = output;
        }

        /// <summary>The title of the loading dialog shown now, or null.</summary>
        public string Loading { get; private set; }

        void Say(string text)
        {
            lock (sync) output.WriteLine(text);
        }

        string Ask(string question)
        {
            lock (sync)
            {
                output.WriteLine(question);
                output.Write("? ");
                output.Flush();
            }
            return input.ReadLine()?.Trim();
        }

        /// <summary>
        /// The dismiss timer is ignored here, unlike the library, whose toast closes itself after
        /// that time; on the console the toast is only a printed line.
        /// </summary>
        public void Toast(string title, TimeSpan? dismissTimer = null) => Say($"[toast] {title}");

        public void ShowLoading(string title = null)
        {
            Loading = title ?? "";
            Say($"[loading] {title}");
        }

        public void HideLoading()
        {
            if (Loading == null) return;
            Loading = null;
            Say("[loading done]");
        }

        /// <summary>
        /// The timeout is ignored here; in the library the error display hides itself after
        /// timeoutMillis.
        /// </summary>
        public void ShowError(string message, int timeoutMillis = 2000) => Say($"[error] {message}");

        /// <summary>
        /// okText is never shown here, while the library uses it as the text of the alert's button.
        /// </summary>
        public void Alert(string message, string title = null, string okText = null) =>
            Say($"[alert] {(title == null ? "" : title + ": ")}{message}");

        /// <summary>
        /// Unlike the library, whose Confirm returns at once and calls OnAction later when the user
        /// answers, this stub blocks on the reader and calls OnAction before it returns; Prompt and
        /// ActionSheet behave the same way.
        /// </summary>
        public void Confirm(ConfirmConfig config)
        {
            var answer = Ask($"[confirm] {config.Title}: {config.Message} (y = {config.OkText}, n = {config.CancelText})");
            var ok = answer != null && (answer.StartsWith("y", StringComparison.OrdinalIgnoreCase) ||
                                        answer.StartsWith("s", StringComparison.OrdinalIgnoreCase) ||
                                        answer.Equals(config.OkText, StringComparison.OrdinalIgnoreCase));
            config.OnAction?.Invoke(ok);
        }

        public void Prompt(PromptConfig config)
        {
            var answer = Ask($"[prompt] {config.Title}: {config.Message} [{config.Text}] (text = {config.OkText}, empty line = {config.CancelText})");
            var ok = !string.IsNullOrEmpty(answer);
            config.OnAction?.Invoke(new PromptResult(ok, ok ? answer : config.Text));
        }

        public void ActionSheet(ActionSheetConfig config)
        {
            var lines = new List<string> { "[actions]" };
            for (var i = 0; i < config.Options.Count; i++)
                lines.Add($"  {i + 1}. {config.Options[i].Text}");
            if (config.Cancel != null) lines.Add($"  0. {config.Cancel.Text}");
            var answer = Ask(string.Join(Environment.NewLine, lines));
            if (int.TryParse(answer, out var n) && n >= 1 && n <= config.Options.Count)
                config.Options[n - 1].Action?.Invoke();
            else
                config.Cancel?.Action?.Invoke();
        }
    }
}
