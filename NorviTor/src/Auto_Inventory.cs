namespace NorviTor
{
    /// <summary>
    /// Auto-inventory schedule kept by AsReader: Enable and each weekday are 1 or 0, StartTime and
    /// EndTime are the time texts of the day window.
    /// </summary>
    public struct Auto_Inventory
    {
        public int Enable;
        public int Mon;
        public int Tues;
        public int Wed;
        public int Thurs;
        public int Fri;
        public int Sat;
        public int Sun;
        public string StartTime;
        public string EndTime;
    }
}
