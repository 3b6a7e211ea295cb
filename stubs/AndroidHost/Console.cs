// Stand-in of the Android head's screen: the user's taps and typing come as lines on standard
// input, run on the UI thread against the page that is shown:
//   set <property> <text>   types the text into the shown page model's property
//   do <command> [text]     taps what runs the shown page model's command (with a parameter;
//                           @<list>[<n>] taps the n-th row of the model's list property)
//   go <route>              navigates the Shell, e.g. go //SettingsPage
//   answer <text>           queues the answer of the next confirm or prompt dialog
//   network <none|internet> switches the device's network (Connectivity.SetNetworkAccess)
//   show                    prints the shown page model's properties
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
                        if (parts.Length > 2 && parts[2].StartsWith("@"))
                        {
                            var row = parts[2].Substring(1).TrimEnd(']').Split('[');
                            parameter = ((System.Collections.IEnumerable)model.GetType().GetProperty(row[0]).GetValue(model)).Cast<object>().ElementAt(int.Parse(row[1]));
                        }
                        Console.WriteLine(command.CanExecute(parameter) ? $"[tap] {parts[1]}" : $"[tap] {parts[1]} (disabled)");
                        if (command.CanExecute(parameter))
                            command.Execute(parameter);
                        break;
                    case "show":
                        foreach (var p in model.GetType().GetProperties().Where(p => p.GetIndexParameters().Length == 0 && !typeof(ICommand).IsAssignableFrom(p.PropertyType)))
                            Console.WriteLine($"  {p.Name} = {p.GetValue(model)}");
                        break;
                    default:
                        throw new InvalidOperationException($"Unknown: {line}");
                }
                return Task.CompletedTask;
            });
        }
    }
}
