using System;
using RadRibbonBarPrism.Dal;

namespace RadRibbonBarPrism.Tests
{
    /// <summary>
    /// Makes the rows a test reads, through the Dal, each with a name of its own.
    /// </summary>
    internal static class Rows
    {
        public static string NewName()
        {
            return "test " + Guid.NewGuid().ToString("N");
        }

        public static T Save<T>(Action<RadRibbonBarPrismEntities, T> add, T row)
        {
            using (var ctx = new RadRibbonBarPrismEntities())
            {
                add(ctx, row);
                ctx.SaveChanges();
            }
            return row;
        }

        public static HolidayDescription HolidayDescription()
        {
            return Save((c, r) => c.AddToHolidayDescriptions(r),
                Dal.HolidayDescription.CreateHolidayDescription(0, NewName(), true, DateTime.Now, "tests"));
        }
    }
}
