/*
 * Provides the test helpers, imported through `using static` so tests call them unqualified. Each
 * row helper builds an entity with key 0 and a new unique name, then saves it in its own context.
 * It returns the entity, and the tests then read its key and values. Call wraps a data portal
 * factory and returns the result its callback receives.
 */
using System;
using Csla;
using RadRibbonBarPrism.Dal;
using Xunit;

namespace RadRibbonBarPrism.Tests
{
    /// <summary>
    /// Makes the rows a test reads, through the Dal, each with a name of its own; and waits for the
    /// data portal's result.
    /// </summary>
    internal static class Rows
    {
        public static string NewName()
        {
            // The "N" format gives 32 hex digits without hyphens. Each row therefore gets a name
            // no other row shares, which lets tests find their own rows in lists that hold rows
            // from other tests.
            return "test " + Guid.NewGuid().ToString("N");
        }

        public static T Save<T>(Action<RadRibbonBarPrismEntities, T> add, T row)
        {
            // A new context per row, disposed once the row is saved, so no state carries over
            // between helpers.
            using (var ctx = new RadRibbonBarPrismEntities())
            {
                add(ctx, row);
                ctx.SaveChanges();
            }
            return row;
        }

        /// <summary>
        /// The handler stores the result, and the NotNull check requires the callback to have run
        /// before `call` returns. A factory that answers later makes the test fail here.
        /// </summary>
        public static DataPortalResult<T> Call<T>(Action<EventHandler<DataPortalResult<T>>> call)
        {
            DataPortalResult<T> result = null;
            call((o, e) => result = e);
            Assert.NotNull(result);
            return result;
        }

        public static HolidayDescription HolidayDescription()
        {
            // The true and "tests" here are what the tests read back as IsActive and
            // LastChangedBy.
            return Save((c, r) => c.AddToHolidayDescriptions(r),
                Dal.HolidayDescription.CreateHolidayDescription(0, NewName(), true, DateTime.Now, "tests"));
        }

        public static ProductType ProductType()
        {
            return Save((c, r) => c.AddToProductTypes(r), Dal.ProductType.CreateProductType(0, NewName(), true, DateTime.Now, "tests"));
        }

        public static TaxProduct TaxProduct()
        {
            return Save((c, r) => c.AddToTaxProducts(r), Dal.TaxProduct.CreateTaxProduct(0, NewName(), true, DateTime.Now, "tests"));
        }

        public static Product Product(ProductType type, TaxProduct tax)
        {
            return Save((c, r) => c.AddToProducts(r),
                Dal.Product.CreateProduct(0, NewName(), type.ProductTypeId, tax.TaxProductId, true, DateTime.Now, "tests"));
        }

        public static MajorProfitCenter MajorProfitCenter()
        {
            // The fixed date, not DateTime.Now, lets OperationsTests compare ModifiedDate exactly.
            return Save((c, r) => c.AddToMajorProfitCenters(r),
                Dal.MajorProfitCenter.CreateMajorProfitCenter(0, NewName(), true, new DateTime(2026, 1, 2), "tests"));
        }

        public static ProfitCenter ProfitCenter(MajorProfitCenter major)
        {
            return Save((c, r) => c.AddToProfitCenters(r),
                Dal.ProfitCenter.CreateProfitCenter(0, NewName(), major.MajorProfitCenterId, true, DateTime.Now, "tests"));
        }

        public static Holiday Holiday(DateTime date, HolidayDescription description)
        {
            // The three flags true, false, true are what the tests read back as IsNYMEX, IsOPIS
            // and IsBank.
            return Save((c, r) => c.AddToHolidays(r),
                Dal.Holiday.CreateHoliday(0, date, description.HolidayDescriptionId, true, false, true, DateTime.Now, "tests"));
        }
    }
}
