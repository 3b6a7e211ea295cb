// Stand-in of the Android head's screen: the user's taps and typing come as lines on standard
// input, run on the UI thread against the page that is shown:
//   set <property> <text>   types the text into the shown page model's property
//   do <command> [text]     taps what runs the shown page model's command (with a parameter;
//                           <collection property>[<index>] passes that item of the collection)
//   go <route>              navigates the Shell, e.g. go //SettingsPage
//   answer <text>           queues the answer of the next confirm or prompt dialog
//   tap <text>              taps the shown page's button of that text (e.g. a tree node's)
//   js <method> [text]      the shown web page's script calls the app's bridge, e.g. js OpenPlotter
//   network <none|internet> switches the device's network (Connectivity.SetNetworkAccess)
//   show                    prints the shown page model's properties
//   list <property>         prints each item of a collection property of the shown page model
//   sleep | resume | quit
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace ScadaApp.Android
{
    internal class UserConsole
    {
        private readonly Host _host;

        public UserConsole(Host host) => _host = host;

        public async Task RunAsync()
        {
            using var stop = new CancellationTokenSource();
            Console.CancelKeyPress += (s, e) => { e.Cancel = true; stop.Cancel(); };
            var lines = Task.Run(() => Console.In.ReadLine());
            while (!stop.IsCancellationRequested)
            {
                if (await Task.WhenAny(lines, Task.Delay(200)) != lines)
                    continue;
                var line = lines.Result;
                if (line == null)
                {
                    // No more input: the app runs on until Ctrl-C.
                    await Task.Delay(Timeout.Infinite, stop.Token).ContinueWith(_ => { });
                    break;
                }
                if (line.Trim() == "quit")
                    break;
                try
                {
                    await RunAsync(line.Trim());
                }
                catch (Exception ex)
                {
                    Console.WriteLine($"[console] {ex.Message}");
                }
                lines = Task.Run(() => Console.In.ReadLine());
            }
            await _host.StopAsync();
        }

        private async Task RunAsync(string line)
        {
            var parts = line.Split(' ', 3);
            switch (parts[0])
            {
                case "sleep": await _host.SleepAsync(); return;
                case "resume": await _host.ResumeAsync(); return;
                case "answer": Acr.UserDialogs.UserDialogs.Answers.Enqueue(line.Length > 7 ? line.Substring(7) : string.Empty); return;
                case "go": await _host.Ui.InvokeAsync(() => Shell.Current.GoToAsync(parts[1])); return;
                case "tap":
                    await _host.Ui.InvokeAsync(() =>
                    {
                        var button = FindButton(Shell.Current?.CurrentPage ?? Application.Current.MainPage, line.Substring(4).Trim()) ?? throw new InvalidOperationException($"No button '{line.Substring(4).Trim()}' is shown.");
                        Console.WriteLine($"[tap] {button.Text}");
                        button.Command?.Execute(button.CommandParameter);
                        return Task.CompletedTask;
                    });
                    return;
                case "js":
                    // The bridge is called off the UI thread, as a page's script calls it.
                    var bridge = (await _host.Ui.InvokeAsync(() => Task.FromResult(_host.ShownWebView)) ?? throw new InvalidOperationException("No web page is shown.")).Bridge;
                    var arguments = parts.Length > 2 ? new object[] { parts[2] } : null;
                    await Task.Run(() => typeof(Services.IScadaAppWebInterface).GetMethod(parts[1], arguments == null ? Type.EmptyTypes : new[] { typeof(string) }).Invoke(bridge, arguments));
                    return;
                case "network": Xamarin.Essentials.Connectivity.SetNetworkAccess(Enum.Parse<Xamarin.Essentials.NetworkAccess>(parts[1], true)); return;
            }
            await _host.Ui.InvokeAsync(() =>
            {
                var model = _host.ShownPageModel ?? throw new InvalidOperationException("No page model is shown.");
                switch (parts[0])
                {
                    case "set":
                        var property = model.GetType().GetProperty(parts[1]);
                        var text = parts.Length > 2 ? parts[2] : string.Empty;
                        property.SetValue(model, property.PropertyType == typeof(string) ? text : System.ComponentModel.TypeDescriptor.GetConverter(Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType).ConvertFromInvariantString(text));
                        break;
                    case "do":
                        var command = (ICommand)model.GetType().GetProperty(parts[1]).GetValue(model);
                        object parameter = parts.Length > 2 ? parts[2] : null;
                        // "<collection property>[<index>]" passes that item, as a tap on a list row does.
                        var row = System.Text.RegularExpressions.Regex.Match(parts.Length > 2 ? parts[2] : string.Empty, @"^(\w+)\[(\d+)\]$");
                        if (row.Success)
                            parameter = ((System.Collections.IEnumerable)model.GetType().GetProperty(row.Groups[1].Value).GetValue(model)).Cast<object>().ElementAt(int.Parse(row.Groups[2].Value));
                        Console.WriteLine(command.CanExecute(parameter) ? $"[tap] {parts[1]}" : $"[tap] {parts[1]} (disabled)");
                        if (command.CanExecute(parameter))
                            command.Execute(parameter);
                        break;
                    case "show":
                        foreach (var p in model.GetType().GetProperties().Where(p => p.GetIndexParameters().Length == 0 && !typeof(ICommand).IsAssignableFrom(p.PropertyType)))
                            Console.WriteLine($"  {p.Name} = {p.GetValue(model)}");
                        break;
                    case "list":
                        var index = 0;
                        foreach (var item in (System.Collections.IEnumerable)model.GetType().GetProperty(parts[1]).GetValue(model))
                            Console.WriteLine($"  [{index++}] " + string.Join(", ", item.GetType().GetProperties()
                                .Where(p => p.GetIndexParameters().Length == 0 && (p.PropertyType.IsValueType || p.PropertyType == typeof(string) || p.Name == "ProcessVariable"))
                                .Select(p => p.Name == "ProcessVariable" ? $"Variable={((dynamic)p.GetValue(item))?.Id} {((dynamic)p.GetValue(item))?.Tag}" : $"{p.Name}={p.GetValue(item)}")));
                        break;
                    default:
                        throw new InvalidOperationException($"Unknown: {line}");
                }
                return Task.CompletedTask;
            });
        }

        private static Button FindButton(Element element, string text)
        {
            if (element is Button button && button.Text == text)
                return button;
            return ((IElementController)element).LogicalChildren.Select(child => FindButton(child, text)).FirstOrDefault(found => found != null);
        }
    }
}
