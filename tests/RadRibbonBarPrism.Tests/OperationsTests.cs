/*
 * Checks the operations screens' business objects for products, product types, tax products, major
 * profit centers and profit centers. Each test inserts its own rows through Rows and checks that
 * the list factory returns them. It then opens the edit view model by key and checks its foreign
 * keys or child collection. Finally it runs the shared edit, Cancel and AddNew checks. Where a
 * screen shows child rows, a second child under another parent is inserted to prove the collection
 * holds only the parent's own children.
 */
using System;
using System.Linq;
using Csla.Xaml;
using RadRibbonBarPrism.Business;
using RadRibbonBarPrism.Business.Operations;
using RadRibbonBarPrism.Operations.ViewModels;
using Xunit;
using static RadRibbonBarPrism.Tests.Rows;

namespace RadRibbonBarPrism.Tests
{
    public class OperationsTests
    {
        /// <summary>
        /// The edit view model holds the record; Cancel after a change brings back the stored name;
        /// AddNew gives a new, empty record.
        /// </summary>
        private static void AssertEditCancelAddNew<T>(ViewModel<T> viewModel, int id, string name)
            where T : NamedRecordEdit<T>
        {
            // The view model has already loaded the record in its constructor, so its model must
            // match the saved row.
            Assert.Equal(id, viewModel.Model.Id);
            Assert.Equal(name, viewModel.Model.Name);

            // Editing the name and then cancelling must bring back the stored name rather than
            // keep "changed".
            viewModel.Model.Name = "changed";
            viewModel.Cancel(null, null);
            Assert.Equal(name, viewModel.Model.Name);

            // The new record has key 0 and no name.
            viewModel.AddNew(null, null);
            Assert.Equal(0, viewModel.Model.Id);
            Assert.Null(viewModel.Model.Name);
        }

        [Fact]
        public void MajorProfitCenterDetailLoadsTheCenterById()
        {
            var center = MajorProfitCenter();

            MajorProfitCenterDetail detail = null;
            // The factory is called directly here. If its callback did not run before returning,
            // detail would stay null and the next line would throw rather than fail an assertion.
            MajorProfitCenterDetail.GetMajorProfitCenterDetail(center.MajorProfitCenterId, (o, e) => detail = e.Object);

            Assert.Equal(center.MajorProfitCenterId, detail.Id);
            Assert.Equal(center.MajorProfitCenterName, detail.Name);
            Assert.True(detail.IsActive);
            // Rows.MajorProfitCenter stores the fixed date 2026-01-02, so the detail's string date
            // can be compared exactly.
            Assert.Equal(new DateTime(2026, 1, 2), DateTime.Parse(detail.ModifiedDate));
            // Rows never sets a short name, so none comes back.
            Assert.Null(detail.ShortName);
        }

        [Fact]
        public void ProductScreen()
        {
            var type = ProductType();
            var tax = TaxProduct();
            var product = Product(type, tax);
            Assert.Contains(Call<ProductList>(ProductList.GetProductList).Object,
                i => i.Id == product.ProductId && i.Name == product.ProductName && i.IsActive);

            // The product's two foreign keys must be loaded along with the record.
            var viewModel = new ProductEditViewModel(product.ProductId);
            Assert.Equal(type.ProductTypeId, viewModel.Model.ProductTypeId);
            Assert.Equal(tax.TaxProductId, viewModel.Model.TaxProductId);
            AssertEditCancelAddNew(viewModel, product.ProductId, product.ProductName);
        }

        [Fact]
        public void ProductTypeScreenShowsOnlyItsProducts()
        {
            var type = ProductType();
            var tax = TaxProduct();
            var product = Product(type, tax);
            // A second product of the same tax product but another type must not appear among this
            // type's products.
            Product(ProductType(), tax);
            Assert.Contains(Call<ProductTypeList>(ProductTypeList.GetProductTypeList).Object,
                i => i.Id == type.ProductTypeId && i.Name == type.ProductTypeName);

            var viewModel = new ProductTypeEditViewModel(type.ProductTypeId);
            // Assert.Equal on the sequence requires exactly one product, the one made above.
            Assert.Equal(new[] { product.ProductId }, viewModel.Model.Products.Select(p => p.Id));
            AssertEditCancelAddNew(viewModel, type.ProductTypeId, type.ProductTypeName);
            // After AddNew inside the helper, the new, empty product type has no products.
            Assert.Empty(viewModel.Model.Products);
        }

        [Fact]
        public void TaxProductScreenShowsOnlyItsProducts()
        {
            var type = ProductType();
            var tax = TaxProduct();
            var product = Product(type, tax);
            // A second product of the same type but another tax product must not appear among this
            // tax product's products.
            Product(type, TaxProduct());
            Assert.Contains(Call<TaxProductList>(TaxProductList.GetTaxProductList).Object,
                i => i.Id == tax.TaxProductId && i.Name == tax.TaxProductName);

            var viewModel = new TaxProductEditViewModel(tax.TaxProductId);
            Assert.Equal(new[] { product.ProductName }, viewModel.Model.Products.Select(p => p.Name));
            AssertEditCancelAddNew(viewModel, tax.TaxProductId, tax.TaxProductName);
            Assert.Empty(viewModel.Model.Products);
        }

        [Fact]
        public void MajorProfitCenterScreenShowsOnlyItsProfitCenters()
        {
            var major = MajorProfitCenter();
            var center = ProfitCenter(major);
            // A profit center under a different major profit center must not appear in this one's
            // collection.
            ProfitCenter(MajorProfitCenter());
            Assert.Contains(Call<MajorProfitCenterList>(MajorProfitCenterList.GetMajorProfitCenterList).Object,
                i => i.Id == major.MajorProfitCenterId && i.Name == major.MajorProfitCenterName);

            var viewModel = new MajorProfitCenterEditViewModel(major.MajorProfitCenterId);
            Assert.Equal(new[] { center.ProfitCenterId }, viewModel.Model.ProfitCenters.Select(p => p.Id));
            AssertEditCancelAddNew(viewModel, major.MajorProfitCenterId, major.MajorProfitCenterName);
            Assert.Empty(viewModel.Model.ProfitCenters);
        }

        [Fact]
        public void ProfitCenterScreen()
        {
            var major = MajorProfitCenter();
            var center = ProfitCenter(major);
            Assert.Contains(Call<ProfitCenterList>(ProfitCenterList.GetProfitCenterList).Object,
                i => i.Id == center.ProfitCenterId && i.Name == center.ProfitCenterName);

            var viewModel = new ProfitCenterEditViewModel(center.ProfitCenterId);
            // The profit center's link to its major profit center must be loaded.
            Assert.Equal(major.MajorProfitCenterId, viewModel.Model.MajorProfitCenterId);
            AssertEditCancelAddNew(viewModel, center.ProfitCenterId, center.ProfitCenterName);
        }
    }
}
