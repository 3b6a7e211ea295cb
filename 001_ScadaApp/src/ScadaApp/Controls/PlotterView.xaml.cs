/*
 * Draws the bound plotter model onto a Skia canvas: one time axis, one value axis scaled to the
 * first graph, a grid, each graph's line and its dashed rulers. The view listens to the model's
 * property changes, to its Graphs collection and to both ruler collections of each graph. Each of
 * these events only invalidates the surface, so OnPaintSurface redraws everything from scratch. As
 * BindingContext changes, the paired OnPropertyChanging and OnPropertyChanged overrides move the
 * subscriptions from the old model to the new one. Each paint builds fresh axes, lays them out
 * from their minimum sizes, then draws the grid, axes, graphs and rulers in that order.
 */
using ScadaApp.ViewModels;
using SkiaSharp;
using SkiaSharp.Views.Forms;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ScadaApp.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PlotterView : ContentView
    {
        /// <summary>
        /// Display density, used to scale stroke widths to physical size.
        /// </summary>
        private readonly float _density;

        public PlotterView()
        {
            InitializeComponent();
            _density = (float)DeviceDisplay.MainDisplayInfo.Density;
        }

        /// <summary>
        /// Runs before BindingContext is replaced, while Model still returns the old model, so its
        /// handlers are detached before the new model's are attached.
        /// </summary>
        protected override void OnPropertyChanging([CallerMemberName] string propertyName = null)
        {
            base.OnPropertyChanging(propertyName);

            if (propertyName == "BindingContext" && Model != null)
            {
                Model.PropertyChanged -= Model_PropertyChanged;
                Model.Graphs.CollectionChanged -= Graphs_CollectionChanged;
            }
        }

        /// <summary>
        /// Runs after the new BindingContext is in place. It also attaches to the rulers of graphs
        /// already present, because Graphs_CollectionChanged only sees graphs added later.
        /// </summary>
        protected override void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            base.OnPropertyChanged(propertyName);

            if (propertyName == "BindingContext" && Model != null)
            {
                Model.PropertyChanged += Model_PropertyChanged;
                Model.Graphs.CollectionChanged += Graphs_CollectionChanged;

                foreach (var graph in Model.Graphs)
                {
                    graph.HorizontalRuler.CollectionChanged += Ruler_CollectionChanged;
                    graph.VerticalRuler.CollectionChanged += Ruler_CollectionChanged;
                }
            }
        }

        /// <summary>
        /// Forces a repaint whenever the context changes.
        /// </summary>
        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();

            CanvasView.InvalidateSurface();
        }

        /// <summary>
        /// Repaints and keeps ruler subscriptions in step with the graph list: added graphs get
        /// handlers, removed graphs lose them, and a replace does both.
        /// </summary>
        private void Graphs_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            CanvasView.InvalidateSurface();

            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                    foreach (GraphViewModel item in e.NewItems)
                    {
                        item.HorizontalRuler.CollectionChanged += Ruler_CollectionChanged;
                        item.VerticalRuler.CollectionChanged += Ruler_CollectionChanged;
                    }
                    break;

                case NotifyCollectionChangedAction.Remove:
                    foreach (GraphViewModel item in e.OldItems)
                    {
                        item.HorizontalRuler.CollectionChanged -= Ruler_CollectionChanged;
                        item.VerticalRuler.CollectionChanged -= Ruler_CollectionChanged;
                    }
                    break;

                case NotifyCollectionChangedAction.Replace:
                    foreach (GraphViewModel item in e.NewItems)
                    {
                        item.HorizontalRuler.CollectionChanged += Ruler_CollectionChanged;
                        item.VerticalRuler.CollectionChanged += Ruler_CollectionChanged;
                    }

                    foreach (GraphViewModel item in e.OldItems)
                    {
                        item.HorizontalRuler.CollectionChanged -= Ruler_CollectionChanged;
                        item.VerticalRuler.CollectionChanged -= Ruler_CollectionChanged;
                    }
                    break;

            }
        }

        private void Ruler_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            CanvasView.InvalidateSurface();
        }

        private void Model_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            CanvasView.InvalidateSurface();
        }

        /// <summary>
        /// Recomputes the whole layout on each paint; nothing is cached between frames.
        /// </summary>
        private void OnPaintSurface(object sender, SKPaintSurfaceEventArgs args)
        {
            if (Model == null)
                return;

            SKSurface surface = args.Surface;
            int height = args.Info.Height;
            int width = args.Info.Width;
            SKCanvas canvas = surface.Canvas;

            // Only the first graph sets the value scale, unit and label format, and the other
            // graphs are plotted against it. With no graphs the axis keeps its defaults.
            var yAxis = new ValueAxis();
            if (Model.Graphs.Count > 0)
            {
                yAxis.Unit = Model.Graphs[0].Unit;
                yAxis.Minimum = Model.Graphs[0].ValueMinimum;
                // An empty range, where minimum equals maximum, is widened by 100 so the axis has
                // a non-zero span to divide.
                yAxis.Maximum = Model.Graphs[0].ValueMinimum == Model.Graphs[0].ValueMaximum ? Model.Graphs[0].ValueMinimum + 100 : Model.Graphs[0].ValueMaximum;
                yAxis.Formater = Model.Graphs[0].ValueFormater;
            }

            // A zero-length time window is widened to one hour for the same reason. Each label
            // shows the short date and the long time on two lines.
            var xAxis = new TimeAxis
            {
                StartTime = Model.Start,
                EndTime =  Model.Start == Model.End ? Model.Start + TimeSpan.FromHours(1) : Model.End,
                Formater = time => $"{time.ToString("d")}\n{time.ToString("T")}"
            };

            // Axis thicknesses depend only on the labels, so they can be read before Bounds is
            // set. Example: a 1080 x 800 surface with a 120 px value axis and a 100 px time axis
            // gives the value axis (0,0,120,700), the time axis (120,700,1080,800) and the plot
            // area (120,0,1080,700).
            float yAxisWidth = yAxis.MinimumRequiredSize.Width;
            float xAxisHeight = xAxis.MinimumRequiredSize.Height;
            float remainingWidth = width - yAxisWidth;
            float remainingHeight = height - xAxisHeight;

            yAxis.Bounds = new SKRect(0, 0, yAxisWidth, remainingHeight);
            // The fourth SKRect argument is Bottom, not a height, so this rect runs from
            // remainingHeight down to the full height.
            xAxis.Bounds = new SKRect(yAxisWidth, remainingHeight, yAxisWidth + remainingWidth, height);

            var graphsBounds = new SKRect(yAxisWidth, 0, yAxisWidth + remainingWidth, remainingHeight);

            // Clear the surface
            canvas.Clear();

            // The grid is drawn first so that axes, graph lines and rulers paint over it.
            DrawGrid(canvas, graphsBounds, xAxis, yAxis);

            xAxis.Draw(canvas);
            yAxis.Draw(canvas);

            // Each graph draws its line and then its own rulers, so a later graph can cover an
            // earlier graph's rulers.
            foreach (var graph in Model.Graphs)
            {
                DrawGraph(canvas, graphsBounds, graph, xAxis, yAxis);
                DrawRuler(canvas, graphsBounds, graph, xAxis, yAxis);
            }

            // Signal that we're done drawing
            canvas.Flush();
        }

        /// <summary>
        /// Draws light grey grid lines across the plot area, spaced like the axis ticks.
        /// </summary>
        private void DrawGrid(SKCanvas canvas, SKRect bounds, TimeAxis xAxis, ValueAxis yAxis)
        {
            var paint = new SKPaint
            {
                IsAntialias = true,
                Color = new SKColor(192, 192, 192),
                StrokeWidth = 1 * _density
            };

            // Moves the origin to the plot area's bottom-left corner, so positions above it have
            // negative y. The translation is undone at the end so that later drawing uses surface
            // coordinates.
            canvas.Translate(new SKPoint(bounds.Left, bounds.Bottom));

            // Uses the value axis's Length and Step. Step must be positive for lines to be drawn,
            // and ValueAxis leaves Step at 0 until it has a non-zero range and height.
            for (float y = 0; yAxis.Step > 0 && y <= yAxis.Length; y += yAxis.Step)
            {
                canvas.DrawLine(new SKPoint(0, -y), new SKPoint(xAxis.Length, -y), paint);
            }

            // Vertical lines start at the first aligned time tick (ZeroOffset reduced modulo
            // Step), matching TimeAxis.Draw.
            for (float x = Math.Abs(xAxis.ZeroOffset) % xAxis.Step; x <= xAxis.Length; x += xAxis.Step)
            {
                canvas.DrawLine(new SKPoint(x, 0), new SKPoint(x, -yAxis.Length), paint);
            }

            canvas.Translate(new SKPoint(-bounds.Left, -bounds.Bottom));
        }

        /// <summary>
        /// Builds one path through the graph's points that lie inside the model's time window, and
        /// draws a filled dot at each of those points.
        /// </summary>
        private void DrawGraph(SKCanvas canvas, SKRect bounds, GraphViewModel graph, TimeAxis xAxis, ValueAxis yAxis)
        {
            SKColor Convert(System.Drawing.Color color) => new SKColor(color.R, color.G, color.B);

            var paint = new SKPaint
            {
                IsAntialias = true,
                Color = Convert(graph.Color),
                StrokeWidth = 2 * _density,
                Style = SKPaintStyle.Stroke
            };

            var pointPaint = paint.Clone();
            // A zero stroke width with fill style gives solid dots in the graph colour.
            pointPaint.StrokeWidth = 0 * _density;
            pointPaint.Style = SKPaintStyle.Fill;

            var path = new SKPath();
            // The MoveTo for the first drawn point replaces this position, so the origin is never
            // joined to the line.
            path.MoveTo(new SKPoint(bounds.Left, bounds.Bottom));
            bool first = true;
            foreach (PointViewModel point in graph.Points)
            {
                // Timestamps are compared in UTC so that local and UTC values from the model line
                // up. Points outside the window are skipped without breaking the line.
                if (point.Timestamp.ToUniversalTime() >= Model.Start.ToUniversalTime() &&
                    point.Timestamp.ToUniversalTime() <= Model.End.ToUniversalTime())
                {
                    if (point.Value != null)
                    {
                        SKPoint p = Translate(bounds, xAxis, yAxis, point.Timestamp, point.Value.Value);
                        if (first)
                        {
                            path.MoveTo(p);
                            first = false;
                        }
                        else
                        {
                            path.LineTo(p);
                        }

                        // Dot radius is 4 surface pixels and is not scaled by density.
                        canvas.DrawCircle(p, 4, pointPaint);
                    }
                    else
                    {
                        // A null value ends the current segment. The next point with a value
                        // starts a new subpath with MoveTo, which leaves a gap.
                        first = true;
                    }
                }
            }

            // The whole path is stroked after the loop, so the line lies over the dots.
            canvas.DrawPath(path, paint);
        }

        /// <summary>
        /// Draws each ruler as a dashed line, 10 px on and 10 px off, in the graph's colour unless
        /// the ruler sets its own. Horizontal rulers span the full time axis at their value;
        /// vertical rulers span the value axis range at their timestamp.
        /// </summary>
        private void DrawRuler(SKCanvas canvas, SKRect bounds, GraphViewModel graph, TimeAxis xAxis, ValueAxis yAxis)
        {
            var paint = new SKPaint
            {
                IsAntialias = true,
                Color = new SKColor(graph.Color.R, graph.Color.G, graph.Color.B),
                StrokeWidth = 2 * _density,
                Style = SKPaintStyle.Stroke,
                PathEffect = SKPathEffect.CreateDash(new float[] { 10, 10 }, 0)
            };

            foreach (var ruler in graph.HorizontalRuler)
            {
                // Cloned for each ruler so that a colour override does not carry into the next
                // ruler.
                var rulerPaint = paint.Clone();
                if (ruler.Color.HasValue)
                {
                    var rulerColor = ruler.Color.GetValueOrDefault();
                    rulerPaint.Color = new SKColor(rulerColor.R, rulerColor.G, rulerColor.B);
                }

                canvas.DrawLine(
                    Translate(bounds, xAxis, yAxis, xAxis.StartTime.ToUniversalTime(), ruler.Value),
                    Translate(bounds, xAxis, yAxis, xAxis.EndTime.ToUniversalTime(), ruler.Value),
                    rulerPaint);
            }

            foreach (var ruler in graph.VerticalRuler)
            {
                var rulerPaint = paint.Clone();
                if (ruler.Color.HasValue)
                {
                    var rulerColor = ruler.Color.GetValueOrDefault();
                    rulerPaint.Color = new SKColor(rulerColor.R, rulerColor.G, rulerColor.B);
                }

                canvas.DrawLine(
                    Translate(bounds, xAxis, yAxis, ruler.Timestamp, yAxis.Minimum),
                    Translate(bounds, xAxis, yAxis, ruler.Timestamp, yAxis.Maximum),
                    rulerPaint);
            }
        }

        /// <summary>
        /// Maps a time and a value to surface coordinates. X grows from the plot area's left edge,
        /// and y is flipped so that larger values sit higher.
        /// </summary>
        private SKPoint Translate(SKRect bounds, TimeAxis xAxis, ValueAxis yAxis, DateTime timestamp, double value)
        {
            return new SKPoint(bounds.Left + xAxis.Translate(timestamp), bounds.Bottom - yAxis.Translate(value));
        }

        /// <summary>
        /// Null when the context is absent or of another type, which turns painting and subscribing
        /// into no-ops.
        /// </summary>
        private PlotterViewModel Model => BindingContext as PlotterViewModel;
    }
}
