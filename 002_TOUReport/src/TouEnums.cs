namespace TOU_Report
{
    // power_unit in TouReport.xml: 0 shows Wh, 1 shows kWh.
    public enum PowerUnitType
    {
        W = 0,
        kW = 1
    }

    // Rate numbers as TouReport.xml stores them: 1 peak, 2 off-peak, 3 holiday.
    public enum TouRate
    {
        Rate_1 = 1,
        Rate_2 = 2,
        Rate_3 = 3
    }

    // Day type ids of TouReport.xml: 1 weekdays, 2 Saturday, 3 Sunday.
    public enum DayTypeID
    {
        type1 = 1,
        type2 = 2,
        type3 = 3
    }
}
