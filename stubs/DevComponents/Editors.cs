// Stand-in for the commercial DevComponents DotNetBar control library: editors (combo item, number and date inputs).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace DevComponents.Editors
{
    public enum eDateTimePickerFormat { Long, Short, Time, Custom }

    public class ComboItem
    {
        public string Text { get; set; }
        public object Tag { get; set; }
        public override string ToString() { return Text; }
    }

    // A number box holding a double.
    public class DoubleInput : NumericUpDown
    {
        public DoubleInput() { Minimum = -1000000000; Maximum = 1000000000; }
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public new double Value { get { return (double)base.Value; } set { base.Value = (decimal)value; } }
        public new double Increment { get { return (double)base.Increment; } set { base.Increment = (decimal)value; } }
        public double MinValue { get { return (double)Minimum; } set { Minimum = (decimal)value; } }
        public double MaxValue { get { return (double)Maximum; } set { Maximum = (decimal)value; } }
    }
}

namespace DevComponents.Editors.DateTimeAdv
{
    public class ButtonItem
    {
        public eShortcut Shortcut { get; set; }
        public bool Visible { get; set; }
    }

    // Holds the drop-down calendar's settings; the drop-down is the date picker's own.
    public class MonthCalendarItem
    {
        /// <summary>
        /// These marked dates and days are only stored and nothing here reads them, so no date
        /// shows as marked, unlike DotNetBar, whose month calendar shows marked dates in bold.
        /// </summary>
        public DateTime[] AnnuallyMarkedDates { get; set; }
        public DateTime[] MarkedDates { get; set; }
        public DateTime[] MonthlyMarkedDates { get; set; }
        public DayOfWeek[] WeeklyMarkedDays { get; set; }
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public ElementStyle CommandsBackgroundStyle { get; } = new ElementStyle();
        public ElementStyle NavigationBackgroundStyle { get; } = new ElementStyle();
        /// <summary>
        /// These two flags change nothing on screen here, unlike DotNetBar, where they show or hide
        /// the calendar's Clear and Today buttons.
        /// </summary>
        public bool ClearButtonVisible { get; set; }
        public bool TodayButtonVisible { get; set; }
        public DateTime DisplayMonth { get; set; }
        public DayOfWeek FirstDayOfWeek { get; set; }
    }

    // A date picker whose Text is its Value in the Format (Short, Long, Time) or the CustomFormat.
    public class DateTimeInput : DateTimePicker, ISupportInitialize
    {
        eDateTimePickerFormat format = eDateTimePickerFormat.Long;

        public bool AutoAdvance { get; set; }
        public bool AutoOffFreeTextEntry { get; set; }
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public ButtonItem ButtonDropDown { get; } = new ButtonItem();
        public Color FocusHighlightColor { get; set; }
        public bool FocusHighlightEnabled { get; set; }
        public MonthCalendarItem MonthCalendar { get; } = new MonthCalendarItem();
        public eDotNetBarStyle Style { get; set; }

        public new eDateTimePickerFormat Format
        {
            get { return format; }
            set { format = value; base.Format = (DateTimePickerFormat)new[] { 1, 2, 4, 8 }[(int)value]; }
        }

        string Pattern
        {
            get
            {
                var f = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat;
                switch (format)
                {
                    case eDateTimePickerFormat.Short: return f.ShortDatePattern;
                    case eDateTimePickerFormat.Time: return f.LongTimePattern;
                    case eDateTimePickerFormat.Custom: return CustomFormat ?? "";
                    default: return f.LongDatePattern;
                }
            }
        }

        public override string Text
        {
            get { return Value.ToString(Pattern); }
            set { Value = DateTime.Parse(value); }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
