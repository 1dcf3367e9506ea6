/*
 * Editable tax product on the named-record base, holding a read-only list of the products under
 * it. The create step sets the list empty, and the fetch fills it from the row's Products through
 * LoadChildren.
 */
using System;
using System.Linq;
using Csla;
using Csla.Serialization;
using RadRibbonBarPrism.Dal;

namespace RadRibbonBarPrism.Business.Operations
{
  /// <summary>
  /// Editable tax product, with the products taxed under it.
  /// </summary>
  [Serializable]
  public class TaxProductEdit : NamedRecordEdit<TaxProductEdit>
  {
    /// <summary>
    /// Getter only; LoadProperty in the create and fetch steps sets the list.
    /// </summary>
    public static readonly PropertyInfo<TaxProductProducts> ProductsProperty = RegisterProperty<TaxProductProducts>(c => c.Products);
    public TaxProductProducts Products
    {
      get { return GetProperty(ProductsProperty); }
    }

    public static void GetTaxProductEdit(int id, EventHandler<DataPortalResult<TaxProductEdit>> callback)
    {
      DataPortal.BeginFetch(new SingleCriteria<TaxProductEdit, int>(id), callback);
    }

    public static void NewTaxProductEdit(EventHandler<DataPortalResult<TaxProductEdit>> callback)
    {
      DataPortal.BeginCreate(callback);
    }

    /// <summary>
    /// A new tax product starts with every field empty and no products.
    /// </summary>
    private void DataPortal_Create()
    {
      // Keeps Products from being null on a new tax product.
      LoadProperty(ProductsProperty, new TaxProductProducts());
    }

    private void DataPortal_Fetch(SingleCriteria<TaxProductEdit, int> criteria)
    {
      using (var ctx = new RadRibbonBarPrismEntities())
      {
        // A missing id makes Single throw, and that error is what the callback receives.
        TaxProduct data = ctx.TaxProducts.Single(d => d.TaxProductId == criteria.Value);
        LoadRecord(data.TaxProductId, data.TaxProductName, data.IsActive, data.ModifiedDate, data.LastChangedBy);
        // The Product rows are handed to the child fetch of TaxProductProductInfo, one list entry
        // per row.
        LoadChildren<TaxProductProducts, TaxProductProductInfo>(ProductsProperty, data.Products);
      }
    }
  }
}
