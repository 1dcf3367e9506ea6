/*
 * Checks the administration screens' holiday and holiday-description objects against the database.
 * Each test first inserts its own rows through the Rows helpers. It then reads them back through
 * the list and detail factory methods, wrapped in Call, and through the edit view models' Cancel
 * and AddNew. The description list is held in a static cache, so the tests that read it clear that
 * cache first. This keeps a list loaded by another test from hiding their new rows.
 */
using System;
using System.Linq;
using RadRibbonBarPrism.Administration.ViewModels;
using RadRibbonBarPrism.Business.Administration;
using Xunit;
using static RadRibbonBarPrism.Tests.Rows;

namespace RadRibbonBarPrism.Tests
{
    public class AdministrationTests
    {
        [Fact]
        public void HolidayDescriptionListIsCachedUntilClearCache()
        {
            // Clearing first makes the next load go to the database, so the list contains `first`
            // even if an earlier test already filled the cache.
            HolidayDescriptionList.ClearCache();
            var first = HolidayDescription();
            // Call fails unless the factory runs its callback before returning, so this also
            // checks that the load completes synchronously.
            var list = Call<HolidayDescriptionList>(HolidayDescriptionList.GetHolidayDescriptionList).Object;
            var info = list.Single(i => i.Id == first.HolidayDescriptionId);
            Assert.Equal(first.HolidayDescriptionName, info.Name);
            Assert.True(info.IsActive);

            var second = HolidayDescription();
            // The same list instance coming back shows the cached list is reused. A row inserted
            // after it was loaded therefore stays missing from it.
            Assert.Same(list, Call<HolidayDescriptionList>(HolidayDescriptionList.GetHolidayDescriptionList).Object);
            Assert.DoesNotContain(list, i => i.Id == second.HolidayDescriptionId);

            HolidayDescriptionList.ClearCache();
            // Once the cache is cleared, a new load reads the table again and picks up `second`.
            var fresh = Call<HolidayDescriptionList>(HolidayDescriptionList.GetHolidayDescriptionList).Object;
            Assert.Contains(fresh, i => i.Id == second.HolidayDescriptionId);
        }

        [Fact]
        public void HolidayDetailLoadsTheHolidayById()
        {
            // The flags and "tests" checked below are the fixed values Rows.Holiday stores for
            // every holiday.
            var date = new DateTime(2026, 12, 25);
            var holiday = Holiday(date, HolidayDescription());

            var result = Call<HolidayDetail>(cb => HolidayDetail.GetHolidayDetail(holiday.HolidayId, cb));

            Assert.Null(result.Error);
            var detail = result.Object;
            Assert.Equal(holiday.HolidayId, detail.Id);
            // The detail exposes HolidayDate as a string, so it is parsed before being compared
            // with the stored DateTime.
            Assert.Equal(date, DateTime.Parse(detail.HolidayDate));
            Assert.Equal(holiday.HolidayDescriptionId, detail.HolidayDescriptionId);
            Assert.True(detail.IsNYMEX);
            Assert.False(detail.IsOPIS);
            Assert.True(detail.IsBank);
            Assert.Equal("tests", detail.LastChangedBy);
        }

        [Fact]
        public void HolidayDetailOfAMissingIdComesBackAsError()
        {
            // A missing row is reported through the callback's Error as an
            // InvalidOperationException, not thrown, and Object is left null.
            var result = Call<HolidayDetail>(cb => HolidayDetail.GetHolidayDetail(-1, cb));

            Assert.IsType<InvalidOperationException>(result.Error);
            Assert.Null(result.Object);
        }

        [Fact]
        public void HolidayScreenListsLoadsCancelsAndAddsNew()
        {
            var date = new DateTime(2027, 1, 1);
            var description = HolidayDescription();
            var holiday = Holiday(date, description);
            var list = Call<HolidayList>(HolidayList.GetHolidayList).Object;
            var info = list.Single(i => i.Id == holiday.HolidayId);
            Assert.Equal(date, DateTime.Parse(info.HolidayDate));
            Assert.Equal(description.HolidayDescriptionName, info.Name);

            // The view model loads the record in its constructor. Its model holds HolidayDate as a
            // DateTime, unlike the detail's string.
            var viewModel = new HolidayEditViewModel(holiday.HolidayId);
            Assert.Equal(holiday.HolidayId, viewModel.Model.Id);
            Assert.Equal(date, viewModel.Model.HolidayDate);
            Assert.Equal(holiday.HolidayDescriptionId, viewModel.Model.HolidayDescriptionId);
            Assert.True(viewModel.Model.IsNYMEX);

            viewModel.Model.LastChangedBy = "changed";
            // Cancel has the (sender, args) shape of an event handler, so nulls are passed. It
            // must discard the edit and give back the stored "tests".
            viewModel.Cancel(null, null);
            Assert.Equal("tests", viewModel.Model.LastChangedBy);

            // AddNew replaces the model with a new record: key 0 and no LastChangedBy.
            viewModel.AddNew(null, null);
            Assert.Equal(0, viewModel.Model.Id);
            Assert.Null(viewModel.Model.LastChangedBy);
        }

        [Fact]
        public void HolidayDescriptionScreenListsLoadsCancelsAndAddsNew()
        {
            // Without this, a list cached by an earlier test could lack the description inserted
            // on the next line.
            HolidayDescriptionList.ClearCache();
            var description = HolidayDescription();
            var list = Call<HolidayDescriptionList>(HolidayDescriptionList.GetHolidayDescriptionList).Object;
            Assert.Contains(list, i => i.Id == description.HolidayDescriptionId);

            var viewModel = new HolidayDescriptionEditViewModel(description.HolidayDescriptionId);
            Assert.Equal(description.HolidayDescriptionId, viewModel.Model.Id);
            Assert.Equal(description.HolidayDescriptionName, viewModel.Model.Name);
            Assert.True(viewModel.Model.IsActive);

            viewModel.Model.Name = "changed";
            viewModel.Cancel(null, null);
            Assert.Equal(description.HolidayDescriptionName, viewModel.Model.Name);

            viewModel.AddNew(null, null);
            Assert.Equal(0, viewModel.Model.Id);
            Assert.Null(viewModel.Model.Name);
        }
    }
}
