/*
 * Exercises the manual value pages: variable lists and details, entering analog values and counter
 * readings, input checks, editing and deleting values, and offline work from downloaded reference
 * values. ManualValuesSteps adds extension methods on Host that walk the route from
 * //ManualValuesPage through VariableListPage and VariableDetailsPage to ValueInputPage or
 * ValueEditPage. Each of these steps waits until its page model has loaded before returning it.
 * Entered values stay local until UploadAsync runs the upload command; the tests then read the
 * server's raw values to check what arrived. Two private helpers reach into the built input page
 * to find the plot canvas and check its pixels.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Acr.UserDialogs;
using LanreRixServer;
using ScadaApp.Android;
using ScadaApp.Controls;
using ScadaApp.Models.Core;
using ScadaApp.PageModels;
using ScadaApp.Pages;
using ScadaApp.Services;
using ScadaApp.Services.Repositories;
using ScadaApp.ViewModels;
using SkiaSharp;
using SkiaSharp.Views.Forms;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xunit;

namespace ScadaApp.Tests
{
    public class ManualValuesTests
    {
        [Fact]
        public async Task AListOpensWithItsManualVariables_AndAVariablesDetailShowsItsNewestValues()
        {
            var server = await TestHost.Server;
            var host = await TestHost.StartLoggedInAsync(server);

            var list = await host.OpenListAsync(1);
            Assert.Equal("Boiler (admin)", list.Title);
            // List 1 holds variables 101, 102 and 105 in that order; the ids are cast to long to
            // compare them with the array.
            Assert.Equal(new long[] { 101, 102, 105 }, list.List.Select(item => (long)item.ProcessVariable.Id));

            var detail = await host.OpenDetailAsync(list, 0);
            // Reverse and then Take(20) give the newest twenty values, newest first, which the
            // detail's Values must match one for one as UTC times.
            var newest = server.Plant.GetRawValues(101).Reverse().Take(20).ToArray();
            Assert.Equal(newest.Select(v => v.Timestamp.UtcDateTime), detail.Values.Select(v => v.Timestamp.Value.ToUniversalTime()));
            // Values are shown as text with one decimal, so a stored 71.46 is expected as 71.5.
            Assert.Equal(((double)newest[0].Value).ToString("0.0"), detail.Values[0].Value);
            // The page built in code shows them: its value tab lists the values, each row with its value.
            var rows = await host.OnUiAsync(() =>
            {
                // Walks the built layout: the second tab of the detail page, its AbsoluteLayout,
                // and the single ListView in it. A change to that layout breaks these casts.
                var valueList = ((AbsoluteLayout)((ContentPage)((ProcessVariableDetailPage)Shell.Current.CurrentPage).Children[1]).Content).Children.OfType<ListView>().Single();
                // The first templated row, whose RelativeLayout holds that row's labels.
                var cell = (ViewCell)valueList.TemplatedItems[0];
                return ((RelativeLayout)cell.View).Children.OfType<Label>().Select(label => label.Text).ToArray();
            });
            Assert.Contains(detail.Values[0].Value, rows);
            Assert.Contains("°C", rows);
        }

        [Fact]
        public async Task AnAnalogValueAndACounterReadingAreEnteredWithTheirPlot_SavedLocallyAndTheListMovesOn()
        {
            var server = await TestHost.Server;
            var host = await TestHost.StartLoggedInAsync(server);
            var list = await host.OpenListAsync(1);
            await host.OpenDetailAsync(list, 0);
            var input = await host.OpenInputAsync();

            // The plot of its history is drawn, with a dot of the graph's colour at each value.
            await host.WaitAsync(() => input.PlotterViewModel.Graphs[0].Points.Count > 0 && PlotCanvas().LastSnapshot != null);
            await Task.Delay(300);
            await host.OnUiAsync(() => { AssertThePlotHoldsItsPoints(input.PlotterViewModel, PlotCanvas()); return true; });

            // The entry time is taken before entering, since after a save the page moves on to the
            // next variable.
            var analogAt = input.Timestamp.ToUniversalTime();
            await host.EnterAsync(input, "71.5");
            await host.WaitForPageAsync("//ManualValuesPage/VariableListPage/VariableDetailsPage");
            // After a save, the detail page of the next variable in the list, 102, is shown.
            await host.WaitAsync(() => host.ShownPageModel is ProcessVariableDetailPageModel next && next.Id == new VariableId(102));
            var values = PageModelFactory.Container.Resolve<IValueService>();
            // The value is held locally and is not yet on the server.
            Assert.True(values.HasUnsynchronizedValues);

            // A meter reading of a counter; its default distribution interval of one hour is kept.
            list = await host.OpenListAsync(2);
            await host.OpenDetailAsync(list, 0);
            input = await host.OpenInputAsync();
            await host.WaitAsync(() => input.LastMeterReadingValue != null);
            Assert.Equal("Meter reading", input.ValueTitle);
            Assert.True(input.EnableValueDistribution);
            // Adding 5.5 to the last stored reading keeps the new reading higher, so the
            // lower-reading confirm is not raised.
            var reading = (double)server.Plant.GetRawValues(103).Last().MeterReading + 5.5;
            await host.EnterAsync(input, reading.ToString("0.0"));
            // In list 2 the page moves from counter 103 on to 104.
            await host.WaitAsync(() => host.ShownPageModel is ProcessVariableDetailPageModel next && next.Id == new VariableId(104));

            await host.UploadAsync();
            Assert.Contains(server.Plant.GetRawValues(101), v => v.Timestamp.UtcDateTime == analogAt && (double?)v.Value == 71.5);
            // input is still the counter's input page model, so its Timestamp is the time of the
            // counter entry.
            Assert.Contains(server.Plant.GetRawValues(103), v => v.Timestamp.UtcDateTime == input.Timestamp.ToUniversalTime() && v.MeterReading == reading);
        }

        [Fact]
        public async Task TheFirstReadingOfACounterWithoutValuesIsShownWithItsVariable()
        {
            // Uses a server of its own, because the test deletes archive values.
            await using var server = await StandInServer.StartAsync(new ServerSettings { Port = 0 });
            // Removes every raw value of counter 103, so the entry below is its first.
            server.Plant.DeleteArchiveValues(null, server.Plant.GetRawValues(103).ToArray(), null, 0, 0);
            var host = await TestHost.StartLoggedInAsync(server);
            var list = await host.OpenListAsync(2);
            // The steps are taken by hand because OpenDetailAsync waits for at least one value,
            // which the emptied counter does not have.
            await host.RunCommandAsync<ProcessVariableListPageModel>(m => m.ItemTappedCommand, list.List[0]);
            await host.WaitAsync(() => host.ShownPageModel is ProcessVariableDetailPageModel detail && detail.ProcessVariable != null && !detail.IsBusy);
            await host.RunCommandAsync<ProcessVariableDetailPageModel>(m => m.OpenInputPageCommand);
            await host.WaitAsync(() => host.ShownPageModel is ManualValueInputPageModel input && input.ProcessVariable != null && input.EnableValueDistribution);
            await host.EnterAsync((ManualValueInputPageModel)host.ShownPageModel, "1000.0");
            await host.WaitAsync(() => host.ShownPageModel is ProcessVariableDetailPageModel next && next.Id == new VariableId(104));

            // With no earlier value to distribute from, the reading is read back as it was entered.
            list = await host.OpenListAsync(2);
            // The counter now has one value, so OpenDetailAsync can wait on it.
            var values = (await host.OpenDetailAsync(list, 0)).Values;
            // Single fails unless exactly one value was stored; its meter reading must equal the
            // 1000.0 entered.
            Assert.Equal(1000.0, ((CounterValue)Assert.Single(values).ProcessValue).MeterReading);
        }

        [Fact]
        public async Task TheInputRefusesWhatItsChecksFind_AndAsksBeforeALowerMeterReading()
        {
            var server = await TestHost.Server;
            var host = await TestHost.StartLoggedInAsync(server);
            var list = await host.OpenListAsync(1);
            await host.OpenDetailAsync(list, 0);
            var input = await host.OpenInputAsync();
            await host.EnterAsync(input, "abc");
            await host.EnterAsync(input, "120.5");
            // The two refusals are the last two dialog lines: the non-number alert first, then the
            // range alert with the limit of 120 for variable 101.
            Assert.EndsWith("[alert] The input is not a number. [OK]", TestHost.ShownDialogs()[^2]);
            Assert.EndsWith("[alert] The value must be between 0 and 120. [OK]", TestHost.ShownDialogs()[^1]);

            list = await host.OpenListAsync(2);
            await host.OpenDetailAsync(list, 0);
            input = await host.OpenInputAsync();
            var newest = server.Plant.GetRawValues(103).Last();
            // One below the newest reading raises the confirm, which is answered with Cancel.
            await host.EnterAsync(input, (newest.MeterReading - 1).ToString());
            await host.WaitAsync(() => TestHost.ShownDialogs().Last().StartsWith("[confirm] The meter reading is lower than the previous one."));
            Assert.EndsWith("-> Cancel", TestHost.ShownDialogs().Last());
            // A reading at or before the newest value is refused.
            await host.OnUiAsync(() => input.TimestampTime = newest.Timestamp.LocalDateTime.TimeOfDay - TimeSpan.FromMinutes(1));
            await host.EnterAsync(input, (newest.MeterReading + 1).ToString());
            await host.WaitAsync(() => TestHost.ShownDialogs().Last() == "[alert] There is already a newer value. [OK]");

            // Every refused entry left the input page shown and stored nothing locally.
            Assert.StartsWith("//ManualValuesPage/VariableListPage/VariableDetailsPage/ValueInputPage", host.ShownPage);
            Assert.False(PageModelFactory.Container.Resolve<IValueService>().HasUnsynchronizedValues);
        }

        [Fact]
        public async Task AValueIsEditedAndAnotherDeleted_AndTheUploadChangesAndDeletesThemOnTheServer()
        {
            var server = await TestHost.Server;
            var host = await TestHost.StartLoggedInAsync(server);
            var list = await host.OpenListAsync(1);
            var detail = await host.OpenDetailAsync(list, 1);
            // The timestamps of the second and third listed values are kept, so both can be found
            // on the server after the upload.
            DateTime edited = detail.Values[1].Timestamp.Value, deleted = detail.Values[2].Timestamp.Value;

            var edit = await host.OpenEditAsync(detail, 1);
            Assert.Equal(edited, edit.Timestamp);
            await host.OnUiAsync(() => edit.ValueInput = "10.5");
            await host.RunCommandAsync<ProcessValueEditPageModel>(m => m.SaveValueCommand);
            // 10.5 is above the limit of 10 and is refused with an alert; 4.25 is then accepted.
            Assert.EndsWith("[alert] The value must be between 0 and 10. [OK]", TestHost.ShownDialogs().Last());
            await host.OnUiAsync(() => edit.ValueInput = "4.25");
            await host.RunCommandAsync<ProcessValueEditPageModel>(m => m.SaveValueCommand);
            // The edited value shows on the detail page as 4.25 and is marked as not synchronized.
            await host.WaitAsync(() => detail.Values.Any(v => v.Timestamp == edited && v.Value == "4.25" && !v.IsSynchronized));

            edit = await host.OpenEditAsync(detail, 2);
            Assert.Equal(deleted, edit.Timestamp);
            await host.RunCommandAsync<ProcessValueEditPageModel>(m => m.DeleteCommand);
            await host.WaitAsync(() => host.ShownPageModel == detail && !detail.IsBusy);

            await host.UploadAsync();
            Assert.Contains(server.Plant.GetRawValues(102), v => v.Timestamp.UtcDateTime == edited.ToUniversalTime() && (double?)v.Value == 4.25);
            Assert.DoesNotContain(server.Plant.GetRawValues(102), v => v.Timestamp.UtcDateTime == deleted.ToUniversalTime());
            // The local repository must also have dropped the deleted value.
            Assert.DoesNotContain(PageModelFactory.Container.Resolve<IProcessVariableValueRepository>().Get(new VariableId(102), ValueResolution.Raw), v => v.Timestamp == deleted);
        }

        [Fact]
        public async Task DownloadedReferenceValuesServeListsVariablesValuesAndEntryOffline_AndTheUploadSendsTheEntryOnlineAgain()
        {
            var server = await TestHost.Server;
            var host = await TestHost.StartLoggedInAsync(server);
            await host.OnUiAsync(() => Shell.Current.GoToAsync("//ManualValuesPage"));
            await host.WaitForPageAsync("//ManualValuesPage");
            var manualValues = await host.OnUiAsync(() => (ManualValuesPageModel)host.ShownPageModel);
            // Waits until the download command can run before starting it; its toast is then
            // awaited for up to 60 seconds.
            await host.WaitAsync(() => manualValues.DownloadReferenceValuesCommand.CanExecute(null));
            // The last toast is kept, so a new one can be told apart by reference.
            var before = UserDialogs.LastToast;
            await host.RunCommandAsync<ManualValuesPageModel>(m => m.DownloadReferenceValuesCommand);
            await host.WaitAsync(() => UserDialogs.LastToast != before, 60);
            Assert.Equal("Reference values were downloaded.", UserDialogs.LastToast.Message);

            DateTime entered;
            try
            {
                Connectivity.SetNetworkAccess(NetworkAccess.None);
                await host.WaitAsync(() => host.App.LanreRixService.State != ConnectionState.Connected);
                // Refreshed offline, the page must rebuild both lists from the downloaded data.
                await host.RunCommandAsync<ManualValuesPageModel>(m => m.RefreshListCommand);
                await host.WaitAsync(() => manualValues.ProcessVariableLists.Count == 2 && !manualValues.IsBusy);

                var list = await host.OpenListAsync(1);
                Assert.Equal(new long[] { 101, 102, 105 }, list.List.Select(item => (long)item.ProcessVariable.Id));
                var newest = server.Plant.GetRawValues(101).Last();
                // The list row shows the newest value's time, taken from the reference data.
                Assert.Equal(newest.Timestamp.UtcDateTime, list.List[0].Timestamp.Value.ToUniversalTime());
                var detail = await host.OpenDetailAsync(list, 0);
                Assert.Equal(server.Plant.GetRawValues(101).Reverse().Take(20).Select(v => v.Timestamp.UtcDateTime), detail.Values.Select(v => v.Timestamp.Value.ToUniversalTime()));

                var input = await host.OpenInputAsync();
                entered = input.Timestamp.ToUniversalTime();
                await host.EnterAsync(input, "68.5");
                await host.WaitAsync(() => host.ShownPageModel is ProcessVariableDetailPageModel next && next.Id == new VariableId(102));
                Assert.True(PageModelFactory.Container.Resolve<IValueService>().HasUnsynchronizedValues);
                // Offline, the entry exists only locally.
                Assert.DoesNotContain(server.Plant.GetRawValues(101), v => v.Timestamp.UtcDateTime == entered);
            }
            finally
            {
                // Network is restored in finally, so a failure above does not leave later tests
                // offline.
                Connectivity.SetNetworkAccess(NetworkAccess.Internet);
            }

            // Allows up to 30 seconds for the reconnect before uploading.
            await host.WaitAsync(() => host.App.LanreRixService.State == ConnectionState.Connected, 30);
            await host.UploadAsync();
            Assert.Contains(server.Plant.GetRawValues(101), v => v.Timestamp.UtcDateTime == entered && (double?)v.Value == 68.5);
        }

        /// <summary>
        /// Reaches the canvas in the built input page. The first child of its StackLayout is a
        /// TableView, whose second section starts with a PlotterView cell whose content is the
        /// SKCanvasView.
        /// </summary>
        static SKCanvasView PlotCanvas()
        {
            var page = (ManualValueInputPage)Shell.Current.CurrentPage;
            var history = ((TableView)((StackLayout)page.Content).Children[0]).Root[1];
            return (SKCanvasView)((PlotterView)((ViewCell)history[0]).View).Content;
        }

        /// <summary>
        /// Places each point as PlotterView does (the app's own axes over the canvas) and checks
        /// the drawn surface holds the graph's colour there.
        /// </summary>
        static void AssertThePlotHoldsItsPoints(PlotterViewModel plotter, SKCanvasView canvas)
        {
            var graph = plotter.Graphs[0];
            var image = canvas.LastSnapshot;
            // The axes are rebuilt with the graph's value range and the plotter's time span, so
            // Translate maps values to pixels the way the view does.
            var yAxis = new ValueAxis { Minimum = graph.ValueMinimum, Maximum = graph.ValueMaximum, Formater = graph.ValueFormater };
            var xAxis = new TimeAxis { StartTime = plotter.Start, EndTime = plotter.End, Formater = time => $"{time.ToString("d")}\n{time.ToString("T")}" };
            // The y axis takes a left strip as wide as its labels need, and the x axis a bottom
            // strip. For example, a 600-pixel-high image with a 40-pixel x axis puts the plot's
            // bottom at 560.
            float left = yAxis.MinimumRequiredSize.Width, bottom = image.Height - xAxis.MinimumRequiredSize.Height;
            yAxis.Bounds = new SKRect(0, 0, left, bottom);
            xAxis.Bounds = new SKRect(left, bottom, image.Width, xAxis.MinimumRequiredSize.Height);
            // Points under the entry's time ruler (drawn over them) are left out.
            var points = graph.Points.Where(p => p.Value != null && p.Timestamp >= plotter.Start && p.Timestamp <= plotter.End
                && graph.VerticalRuler.All(r => Math.Abs(xAxis.Translate(r.Timestamp) - xAxis.Translate(p.Timestamp)) > 8)).ToArray();
            Assert.NotEmpty(points);
            using var bitmap = SKBitmap.FromImage(image);
            foreach (var point in points)
            {
                // x counts from the plot's left edge and y upward from its bottom, so the pixel
                // row is bottom minus the value's offset.
                var pixel = bitmap.GetPixel((int)Math.Round(left + xAxis.Translate(point.Timestamp)), (int)Math.Round(bottom - yAxis.Translate(point.Value.Value)));
                // The summed RGB difference must stay under 12, which tolerates slight colour
                // blending; the failure message names the pixel and the time.
                Assert.True(Math.Abs(pixel.Red - graph.Color.R) + Math.Abs(pixel.Green - graph.Color.G) + Math.Abs(pixel.Blue - graph.Color.B) < 12, $"{pixel} at {point.Timestamp:u}");
            }
        }
    }

    internal static class ManualValuesSteps
    {
        public static async Task<ProcessVariableListPageModel> OpenListAsync(this Host host, long id)
        {
            await host.OnUiAsync(() => Shell.Current.GoToAsync("//ManualValuesPage"));
            await host.WaitForPageAsync("//ManualValuesPage");
            // Waits for the lists to load and the page to be idle before one is picked by id.
            await host.WaitAsync(() => ((ManualValuesPageModel)host.ShownPageModel).ProcessVariableLists.Count > 0 && !((PageModel)host.ShownPageModel).IsBusy);
            await host.RunCommandAsync<ManualValuesPageModel>(m => m.OpenProcessVariableListPageCommand,
                await host.OnUiAsync(() => ((ManualValuesPageModel)host.ShownPageModel).ProcessVariableLists.Single(l => l.Id == new VariableListId(id))));
            await host.WaitForPageAsync("//ManualValuesPage/VariableListPage");
            var list = await host.OnUiAsync(() => (ProcessVariableListPageModel)host.ShownPageModel);
            await host.WaitAsync(() => list.List.Count > 0 && !list.IsBusy);
            return list;
        }

        public static async Task<ProcessVariableDetailPageModel> OpenDetailAsync(this Host host, ProcessVariableListPageModel list, int index)
        {
            // index selects a row in the order the list page shows it.
            await host.RunCommandAsync<ProcessVariableListPageModel>(m => m.ItemTappedCommand, list.List[index]);
            await host.WaitForPageAsync("//ManualValuesPage/VariableListPage/VariableDetailsPage");
            var detail = await host.OnUiAsync(() => (ProcessVariableDetailPageModel)host.ShownPageModel);
            // Returns only once the detail has at least one value and is idle.
            await host.WaitAsync(() => detail.Values.Count > 0 && !detail.IsBusy);
            return detail;
        }

        public static async Task<ManualValueInputPageModel> OpenInputAsync(this Host host)
        {
            await host.RunCommandAsync<ProcessVariableDetailPageModel>(m => m.OpenInputPageCommand);
            await host.WaitForPageAsync("//ManualValuesPage/VariableListPage/VariableDetailsPage/ValueInputPage");
            var input = await host.OnUiAsync(() => (ManualValueInputPageModel)host.ShownPageModel);
            // A null PlotterViewModel counts as loaded; otherwise the first graph must have
            // points.
            await host.WaitAsync(() => input.ProcessVariable != null && (input.PlotterViewModel == null || input.PlotterViewModel.Graphs[0].Points.Count > 0));
            return input;
        }

        public static async Task<ProcessValueEditPageModel> OpenEditAsync(this Host host, ProcessVariableDetailPageModel detail, int index)
        {
            await host.RunCommandAsync<ProcessVariableDetailPageModel>(m => m.OpenProcessValueEditPageCommand, detail.Values[index]);
            await host.WaitForPageAsync("//ManualValuesPage/VariableListPage/VariableDetailsPage/ValueEditPage");
            var edit = await host.OnUiAsync(() => (ProcessValueEditPageModel)host.ShownPageModel);
            await host.WaitAsync(() => edit.ProcessValue != null);
            return edit;
        }

        public static async Task UploadAsync(this Host host)
        {
            await host.OnUiAsync(() => Shell.Current.GoToAsync("//ManualValuesPage"));
            await host.WaitForPageAsync("//ManualValuesPage");
            // Waits until the upload command can run.
            await host.WaitAsync(() => ((ManualValuesPageModel)host.ShownPageModel).UploadLocalValueInputsCommand.CanExecute(null));
            var before = UserDialogs.LastToast;
            await host.RunCommandAsync<ManualValuesPageModel>(m => m.UploadLocalValueInputsCommand);
            // A new toast, compared by reference with the one before, marks the end of the upload.
            await host.WaitAsync(() => UserDialogs.LastToast != before);
            Assert.Equal("Local inputs were uploaded.", UserDialogs.LastToast.Message);
            // After the upload nothing is left unsynchronized.
            Assert.False(PageModelFactory.Container.Resolve<IValueService>().HasUnsynchronizedValues);
        }

        public static async Task EnterAsync(this Host host, ManualValueInputPageModel input, string value)
        {
            // Sets the text on the UI thread, then submits; checking the outcome and the dialogs
            // is left to the callers.
            await host.OnUiAsync(() => input.ValueInput = value);
            await host.RunCommandAsync<ManualValueInputPageModel>(m => m.SubmitValueCommand);
        }
    }
}
