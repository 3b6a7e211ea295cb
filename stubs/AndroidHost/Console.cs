// Stand-in of the Android head's screen: the user's taps and typing come as lines on standard
// input, run on the UI thread against the page that is shown:
//   set <property> <text>   types the text into the shown page model's property
//   do <command> [text]     taps what runs the shown page model's command (with a parameter;
//                           <collection property>[<index>] passes that item of the collection)
//   go <route>              navigates the Shell, e.g. go //SettingsPage
//   answer <text>           queues the answer of the next confirm or prompt dialog
//   tap <text>              taps the shown page's button of that text (e.g. a tree node's), else
//                           the last toast's action of that text (e.g. a push toast's "Show")
//   expand <node text>      taps the expand arrow of the shown tree's node of that text
//   pick <label> <n>        chooses the n-th item (from 0) of the shown page's picker of that label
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

        private static Page ShownPage => Shell.Current?.CurrentPage ?? Application.Current.MainPage;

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

        internal async Task RunAsync(string line)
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
                        var text = line.Substring(4).Trim();
                        var button = Find<Button>(ShownPage, b => b.Text == text);
                        var toast = Acr.UserDialogs.UserDialogs.LastToast?.Action;
                        if (button == null && toast?.Text == text)
                        {
                            Console.WriteLine($"[tap] {text} (toast)");
                            toast.Action?.Invoke();
                            return Task.CompletedTask;
                        }
                        button = button ?? throw new InvalidOperationException($"No button '{text}' is shown.");
                        Console.WriteLine($"[tap] {button.Text}");
                        button.Command?.Execute(button.CommandParameter);
                        return Task.CompletedTask;
                    });
                    return;
                case "expand":
                    await _host.Ui.InvokeAsync(() =>
                    {
                        // A tree node is a grid whose first child is its expand arrow, beside the node's text button.
                        var text = line.Substring(7).Trim();
                        var node = Find<Button>(ShownPage, b => b.Text == text)?.Parent?.Parent as Grid
                            ?? throw new InvalidOperationException($"No tree node '{text}' is shown.");
                        Console.WriteLine($"[expand] {text}");
                        ((Button)node.Children[0]).Command.Execute(null);
                        return Task.CompletedTask;
                    });
                    return;
                case "pick":
                    await _host.Ui.InvokeAsync(() =>
                    {
                        var label = line.Substring(5, line.LastIndexOf(' ') - 5).Trim();
                        var picker = Find<Picker>(ShownPage, p => p.Title == label)
                            ?? throw new InvalidOperationException($"No picker '{label}' is shown.");
                        var index = int.Parse(line.Substring(line.LastIndexOf(' ') + 1));
                        if (!picker.IsEnabled)
                        {
                            Console.WriteLine($"[pick] {label} (disabled)");
                            return Task.CompletedTask;
                        }
                        // What the platform's picker does when the user taps a choice.
                        ((IElementController)picker).SetValueFromRenderer(Picker.SelectedIndexProperty, index);
                        Console.WriteLine($"[pick] {label}: {picker.Items[index]}");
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

        private static T Find<T>(Element element, Func<T, bool> match) where T : Element
        {
            if (element is T found && match(found))
                return found;
            // A table's cells are not among its logical children.
            var children = element is TableView table ? table.Root.SelectMany(section => section).Cast<Element>() : ((IElementController)element).LogicalChildren;
            return children.Select(child => Find(child, match)).FirstOrDefault(result => result != null);
        }
    }
}
