namespace LS
{
    public static class ReportData
    {
        /// <summary>A result column's header as the report shows it.</summary>
        public static string GetColumnHeader(bool translate, string column)
        {
            return translate ? Tr.Do(column) : column;
        }
    }
}
