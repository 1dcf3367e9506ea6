/*
 * Editable product on the named-record base, with two added foreign keys for the product type and
 * the tax product. The fetch loads the shared fields through LoadRecord and then the two ids, and
 * the create step leaves every field at its default.
 */
using System;
using System.Linq;
using Csla;
using Csla.Serialization;
using RadRibbonBarPrism.Dal;

namespace RadRibbonBarPrism.Business.Operations
{
  /// <summary>
  /// Editable product: its name, its product type and tax product, and whether it is active.
  /// </summary>
  [Serializable]
  public class ProductEdit : NamedRecordEdit<ProductEdit>
  {
    /// <summary>
    /// Holds only the id; this class does not load the product type's name.
    /// </summary>
    public static readonly PropertyInfo<int> ProductTypeIdProperty = RegisterProperty<int>(c => c.ProductTypeId);
    public int ProductTypeId
    {
      get { return GetProperty(ProductTypeIdProperty); }
      set { SetProperty(ProductTypeIdProperty, value); }
    }
    /// <summary>
    /// Like ProductTypeId, this is a plain id that the setter changes with rules and change
    /// tracking.
    /// </summary>
    public static readonly PropertyInfo<int> TaxProductIdProperty = RegisterProperty<int>(c => c.TaxProductId);
    public int TaxProductId
    {
      get { return GetProperty(TaxProductIdProperty); }
      set { SetProperty(TaxProductIdProperty, value); }
    }

    /// <summary>
    /// Returns at once; the callback later gets the loaded product or the error from the fetch.
    /// </summary>
    public static void GetProductEdit(int id, EventHandler<DataPortalResult<ProductEdit>> callback)
    {
      DataPortal.BeginFetch(new SingleCriteria<ProductEdit, int>(id), callback);
    }

    public static void NewProductEdit(EventHandler<DataPortalResult<ProductEdit>> callback)
    {
      DataPortal.BeginCreate(callback);
    }

    /// <summary>
    /// A new product starts with every field empty.
    /// </summary>
    private void DataPortal_Create()
    {
    }

    private void DataPortal_Fetch(SingleCriteria<ProductEdit, int> criteria)
    {
      using (var ctx = new RadRibbonBarPrismEntities())
      {
        // Single throws when no product has the id, and that error is what the callback receives.
        Product data = ctx.Products.Single(d => d.ProductId == criteria.Value);
        LoadRecord(data.ProductId, data.ProductName, data.IsActive, data.ModifiedDate, data.LastChangedBy);
        LoadProperty(ProductTypeIdProperty, data.ProductTypeId);
        LoadProperty(TaxProductIdProperty, data.TaxProductId);
      }
    }
  }
}
