namespace LS
{
    public static partial class Widgets
    {
        /// <summary>The time chart widget's time ranges: its standardTimeRange options 1-11; None is a custom range.</summary>
        public static class TimeChart
        {
            public enum TimeRange
            {
                None = 0,
                Last24Hours = 1,
                Today = 2,
                Yesterday = 3,
                ThisWeek = 4,
                Last7Days = 5,
                ThisMonth = 6,
                Last30Days = 7,
                ThisYear = 8,
                Last12Months = 9,
                PreviousYear = 10,
                Last5Years = 11
            }
        }
    }
}
