using System;
using System.Linq;
using Csla;
using RadRibbonBarPrism.Business.Administration;
using RadRibbonBarPrism.Dal;
using Xunit;

namespace RadRibbonBarPrism.Tests
{
    public class AdministrationTests
    {
        private static DataPortalResult<T> Call<T>(Action<EventHandler<DataPortalResult<T>>> call)
        {
            DataPortalResult<T> result = null;
            call((o, e) => result = e);
            Assert.NotNull(result);
            return result;
        }

        [Fact]
        public void HolidayDescriptionListIsCachedUntilClearCache()
        {
            HolidayDescriptionList.ClearCache();
            var first = Rows.HolidayDescription();
            var list = Call<HolidayDescriptionList>(HolidayDescriptionList.GetHolidayDescriptionList).Object;
            var info = list.Single(i => i.Id == first.HolidayDescriptionId);
            Assert.Equal(first.HolidayDescriptionName, info.Name);
            Assert.True(info.IsActive);

            var second = Rows.HolidayDescription();
            Assert.Same(list, Call<HolidayDescriptionList>(HolidayDescriptionList.GetHolidayDescriptionList).Object);
            Assert.DoesNotContain(list, i => i.Id == second.HolidayDescriptionId);

            HolidayDescriptionList.ClearCache();
            var fresh = Call<HolidayDescriptionList>(HolidayDescriptionList.GetHolidayDescriptionList).Object;
            Assert.Contains(fresh, i => i.Id == second.HolidayDescriptionId);
        }

        [Fact]
        public void HolidayDetailLoadsTheHolidayById()
        {
            var description = Rows.HolidayDescription();
            var date = new DateTime(2026, 12, 25);
            var holiday = Rows.Save((c, r) => c.AddToHolidays(r),
                Holiday.CreateHoliday(0, date, description.HolidayDescriptionId, true, false, true, DateTime.Now, "tests"));

            var result = Call<HolidayDetail>(cb => HolidayDetail.GetHolidayDetail(holiday.HolidayId, cb));

            Assert.Null(result.Error);
            var detail = result.Object;
            Assert.Equal(holiday.HolidayId, detail.Id);
            Assert.Equal(date, DateTime.Parse(detail.HolidayDate));
            Assert.Equal(description.HolidayDescriptionId, detail.HolidayDescriptionId);
            Assert.True(detail.IsNYMEX);
            Assert.False(detail.IsOPIS);
            Assert.True(detail.IsBank);
            Assert.Equal("tests", detail.LastChangedBy);
        }

        [Fact]
        public void HolidayDetailOfAMissingIdComesBackAsError()
        {
            var result = Call<HolidayDetail>(cb => HolidayDetail.GetHolidayDetail(-1, cb));

            Assert.IsType<InvalidOperationException>(result.Error);
            Assert.Null(result.Object);
        }
    }
}
