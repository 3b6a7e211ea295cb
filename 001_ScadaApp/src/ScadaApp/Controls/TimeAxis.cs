/*
 * Horizontal time axis that converts timestamps to pixels across its bounds and draws tick marks
 * with formatted date-time labels. Whenever the start, end, formatter or bounds change, it
 * recomputes its metrics. It picks a tick interval from a fixed table of round durations so that
 * ticks are at least 200 px apart, rounds the first tick up to a round local time, and derives the
 * pixel step and offset from these. Draw and Translate read those metrics, so their results are
 * meaningful only once Bounds has a width and the duration is non-zero.
 */
using SkiaSharp;
using System;
using System.Collections.ObjectModel;
using System.Linq;

namespace ScadaApp.Controls
{
    public class TimeAxis : Axis
    {
        private DateTime _minimum;
        private DateTime _maximum;
        /// <summary>
        /// Candidate tick intervals in ascending order; GetTimeStep relies on this order to take
        /// the smallest one that fits.
        /// </summary>
        private readonly Collection<TimeSpan> _timeSteps = new Collection<TimeSpan>
        {
            TimeSpan.FromMilliseconds(1),
            TimeSpan.FromMilliseconds(10),
            TimeSpan.FromMilliseconds(100),
            TimeSpan.FromSeconds(1),
            TimeSpan.FromSeconds(5),
            TimeSpan.FromSeconds(15),
            TimeSpan.FromSeconds(30),
            TimeSpan.FromMinutes(1),
            TimeSpan.FromMinutes(5),
            TimeSpan.FromMinutes(15),
            TimeSpan.FromMinutes(30),
            TimeSpan.FromHours(1),
            TimeSpan.FromHours(2),
            TimeSpan.FromHours(3),
            TimeSpan.FromHours(6),
            TimeSpan.FromHours(12),
            TimeSpan.FromDays(1),
            TimeSpan.FromDays(2),
            TimeSpan.FromDays(7),
            TimeSpan.FromDays(14),
            TimeSpan.FromDays(30),
            TimeSpan.FromDays(90),
            TimeSpan.FromDays(180),
            TimeSpan.FromDays(365)
        };

        private Func<DateTime, string> _formater;

        /// <summary>
        /// Minimum pixel spacing between ticks.
        /// </summary>
        private const int minGridCellWidth = 200;

        /// <summary>
        /// Time ticks per pixel, the inverse of the scale used to place ticks.
        /// </summary>
        private float TicksPerPixel { get; set; }

        public TimeAxis() : base()
        {
            Formater = value => value.ToString();
        }

        public Func<DateTime, string> Formater
        {
            get
            {
                return _formater;
            }

            set
            {
                _formater = value;
                CalculateMetrics();
            }
        }

        public DateTime StartTime
        {
            get
            {
                return _minimum;
            }

            set
            {
                _minimum = value;
                CalculateMetrics();
            }
        }

        public DateTime EndTime
        {
            get
            {
                return _maximum;
            }

            set
            {
                _maximum = value;
                CalculateMetrics();
            }
        }

        public TimeSpan Duration => EndTime - StartTime;

        /// <summary>
        /// Draws the axis line along the top edge of its bounds, with a short tick and a label
        /// below it at each aligned time.
        /// </summary>
        public void Draw(SKCanvas canvas)
        {
            if (Step <= 0) 
                return;

            Paint.TextAlign = SKTextAlign.Center;

            float markerY = Bounds.Height;

            canvas.Translate(new SKPoint(Bounds.Left, Bounds.Bottom));

            canvas.DrawLine(new SKPoint(0, -markerY), new SKPoint(Length, -markerY), Paint);

            for (float x = Math.Abs(ZeroOffset) % Step; x <= Length; x += Step)
            {
                canvas.DrawLine(new SKPoint(x, -markerY), new SKPoint(x, -markerY + _labelSpacing / 3), Paint);

                // The label time is recovered from the pixel position and rounded to the nearest
                // whole second.
                DateTime value = StartTime.ToLocalTime() + new TimeSpan((long)(x * TicksPerPixel));
                value = value.RoundToMultipleOf(TimeSpan.TicksPerSecond);

                canvas.DrawMultilineText(Formater(value), new SKPoint(x, -markerY + _labelSpacing + Paint.TextSize), Paint);
            }

            canvas.Translate(new SKPoint(-Bounds.Left, -Bounds.Bottom));
        }

        /// <summary>
        /// Pixel distance of the timestamp from StartTime, with both compared in UTC. Times before
        /// StartTime give negative values.
        /// </summary>
        public float Translate(DateTime timestamp)
        {
            return (float)(timestamp.ToUniversalTime() - StartTime.ToUniversalTime()).Ticks / TicksPerPixel;
        }

        protected override void CalculateMetrics()
        {
            // The labels for StartTime and EndTime stand in for the widest label, and the label
            // height allows for two lines.
            LabelWidth = Math.Max(
                Paint.MeasureMultilineText(Formater(StartTime)),
                Paint.MeasureMultilineText(Formater(EndTime)));

            LabelHeight = 2 * Paint.TextSize;

            float height = _labelSpacing + LabelHeight;
            float width = 2 * minGridCellWidth + LabelWidth;
            MinimumRequiredSize = new SKSize(width, height);

            // Without a width or a duration only the minimum size is known, and Length, Step and
            // ZeroOffset keep their previous values.
            if (Bounds.Width == 0 || Duration.Ticks == 0)
                return;

            // Leaves half a label width past the axis end. Example: a width of 1000 and 200 px
            // labels give Length 900, so four cells fit. One hour divided by four is 15 minutes,
            // which matches a table entry, so Step is 900/4 = 225 px.
            Length = Bounds.Width - LabelWidth / 2;
            var scale = Length / Duration.Ticks;
            var numSteps = Math.Max(1L, (long)Math.Floor(Length / minGridCellWidth));
            var timeStep = GetTimeStep(new TimeSpan(Duration.Ticks / numSteps));

            // The first tick is the start time rounded up to a round local time and then compared
            // in UTC. ZeroOffset is the pixel distance from the start to that tick.
            var timeStart = CeilToStep(timeStep, StartTime.ToLocalTime()).ToUniversalTime();
            ZeroOffset = scale * (timeStart.ToUniversalTime() - StartTime.ToUniversalTime()).Ticks;
            Step = timeStep.Ticks * scale;
            TicksPerPixel = Duration.Ticks / Length;
        }

        /// <summary>
        /// Rounds a time up to the next boundary of the step. Finer units are first rounded up to
        /// whole larger units, and then the matching unit is rounded up to a multiple of the step.
        /// Example with a 15-minute step: 10:07:20.500 becomes 10:07:21, then 10:08:00, then
        /// 10:15:00.
        /// </summary>
        private DateTime CeilToStep(TimeSpan step, DateTime time)
        {
            if (step == TimeSpan.FromMilliseconds(10))
                time += TimeSpan.FromMilliseconds(ComplementToStep(time.TimeOfDay.Milliseconds, 10));

            if (step == TimeSpan.FromMilliseconds(100))
                time += TimeSpan.FromMilliseconds(ComplementToStep(time.TimeOfDay.Milliseconds, 100));

            if (step >= TimeSpan.FromSeconds(1))
                time += TimeSpan.FromMilliseconds(ComplementToStep(time.TimeOfDay.Milliseconds, 1000));

            if (step == TimeSpan.FromSeconds(5))
                time += TimeSpan.FromSeconds(ComplementToStep(time.TimeOfDay.Seconds, 5));

            if (step == TimeSpan.FromSeconds(15))
                time += TimeSpan.FromSeconds(ComplementToStep(time.TimeOfDay.Seconds, 15));

            if (step == TimeSpan.FromSeconds(30))
                time += TimeSpan.FromSeconds(ComplementToStep(time.TimeOfDay.Seconds, 30));

            if (step >= TimeSpan.FromMinutes(1))
                time += TimeSpan.FromSeconds(ComplementToStep(time.TimeOfDay.Seconds, 60));

            if (step == TimeSpan.FromMinutes(5))
                time += TimeSpan.FromMinutes(ComplementToStep(time.TimeOfDay.Minutes, 5));

            if (step == TimeSpan.FromMinutes(15))
                time += TimeSpan.FromMinutes(ComplementToStep(time.TimeOfDay.Minutes, 15));

            if (step == TimeSpan.FromMinutes(30))
                time += TimeSpan.FromMinutes(ComplementToStep(time.TimeOfDay.Minutes, 30));

            if (step >= TimeSpan.FromHours(1))
                time += TimeSpan.FromMinutes(ComplementToStep(time.TimeOfDay.Minutes, 60));

            if (step == TimeSpan.FromHours(2))
                time += TimeSpan.FromHours(ComplementToStep(time.TimeOfDay.Hours, 2));

            if (step == TimeSpan.FromHours(3))
                time += TimeSpan.FromHours(ComplementToStep(time.TimeOfDay.Hours, 3));

            if (step == TimeSpan.FromHours(6))
                time += TimeSpan.FromHours(ComplementToStep(time.TimeOfDay.Hours, 6));

            if (step == TimeSpan.FromHours(12))
                time += TimeSpan.FromHours(ComplementToStep(time.TimeOfDay.Hours, 12));

            if (step >= TimeSpan.FromDays(1))
                time += TimeSpan.FromHours(ComplementToStep(time.TimeOfDay.Hours, 24));

            if (step == TimeSpan.FromDays(2))
                time += TimeSpan.FromHours(ComplementToStep(time.TimeOfDay.Days, 2));

            if (step == TimeSpan.FromDays(7))
                time += TimeSpan.FromDays(ComplementToStep(time.TimeOfDay.Days, 7));

            if (step == TimeSpan.FromDays(14))
                time += TimeSpan.FromDays(ComplementToStep(time.TimeOfDay.Days, 14));

            if (step == TimeSpan.FromDays(30))
                time += TimeSpan.FromDays(ComplementToStep(time.TimeOfDay.Days, 30));

            if (step == TimeSpan.FromDays(90))
                time += TimeSpan.FromDays(ComplementToStep(time.TimeOfDay.Days, 90));

            if (step == TimeSpan.FromDays(180))
                time += TimeSpan.FromDays(ComplementToStep(time.TimeOfDay.Days, 180));

            if (step == TimeSpan.FromDays(365))
                time += TimeSpan.FromDays(ComplementToStep(time.TimeOfDay.Days, 365));

            return time;
        }

        /// <summary>
        /// Distance up to the next multiple of step, or 0 when value already is one: 7 with step 5
        /// gives 3, and 10 gives 0.
        /// </summary>
        private long ComplementToStep(long value, long step)
        {
            long complement = step - value % step;
            if (complement == step)
                return 0;

            return complement;
        }

        /// <summary>
        /// Returns the smallest table entry at least as long as duration. When duration is longer
        /// than every entry, FirstOrDefault returns TimeSpan's zero default and the duration itself
        /// is used.
        /// </summary>
        private TimeSpan GetTimeStep(TimeSpan duration)
        {
            var step = _timeSteps.FirstOrDefault(it => it >= duration);
            
            if (step == default)
                return duration;

            return step;
        }
    }
}
