namespace Dominio.Extensions;

public static class DateExtensions
{
    /// <summary>
    /// Saturdays are skipped unless allowed, Sundays always; recursion advances at most two days.
    /// </summary>
    public static DateTime GetNextValidDate(this DateTime date, bool saturdayIsValid = false)
    {
        if ((date.DayOfWeek == DayOfWeek.Saturday && !saturdayIsValid) || date.DayOfWeek == DayOfWeek.Sunday)
            return date.AddDays(1).GetNextValidDate();

        return date;
    }

    public static DateTime GetLastDayOfMonth(this DateTime date) =>
        new(date.Year, date.Month, DateTime.DaysInMonth(date.Year, date.Month));

    /// <summary>
    /// The given day in the date's month, or the month's last day when the month is shorter.
    /// </summary>
    public static DateTime WithDay(this DateTime date, int day) =>
        new(date.Year, date.Month, Math.Min(day, DateTime.DaysInMonth(date.Year, date.Month)));

    public static bool BirthdayIn30Days(this DateTime birthDate)
    {
        var targetDate = DateTime.Today.AddDays(30);

        // The next occurrence of the birthday; AddYears puts a 29 February one on 28 February in
        // a non-leap year.
        var nextBirthday      = birthDate.Date.AddYears(DateTime.Today.Year - birthDate.Year);
        if (nextBirthday < DateTime.Today)
            nextBirthday = birthDate.Date.AddYears(DateTime.Today.Year + 1 - birthDate.Year);
        // Compares against today plus 30, so "days until" here is counted backwards from that
        // target.
        var daysUntilBirthday = (int)Math.Round((targetDate - nextBirthday).TotalDays);

        return daysUntilBirthday >= 0 && daysUntilBirthday <= 30;
    }
}
