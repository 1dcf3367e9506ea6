using System;
using static RadRibbonBarPrism.Tests.Rows;
using RadRibbonBarPrism.Business.Operations;
using RadRibbonBarPrism.Dal;
using Xunit;

namespace RadRibbonBarPrism.Tests
{
    public class OperationsTests
    {
        [Fact]
        public void MajorProfitCenterDetailLoadsTheCenterById()
        {
            var center = Save((c, r) => c.AddToMajorProfitCenters(r),
                MajorProfitCenter.CreateMajorProfitCenter(0, NewName(), true, new DateTime(2026, 1, 2), "tests"));

            MajorProfitCenterDetail detail = null;
            MajorProfitCenterDetail.GetMajorProfitCenterDetail(center.MajorProfitCenterId, (o, e) => detail = e.Object);

            Assert.Equal(center.MajorProfitCenterId, detail.Id);
            Assert.Equal(center.MajorProfitCenterName, detail.Name);
            Assert.True(detail.IsActive);
            Assert.Equal(new DateTime(2026, 1, 2), DateTime.Parse(detail.ModifiedDate));
            Assert.Null(detail.ShortName);
        }
    }
}
