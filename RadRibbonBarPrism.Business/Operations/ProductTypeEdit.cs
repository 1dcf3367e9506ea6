/*
 * Editable product type on the named-record base. It owns a read-only list of the products of that
 * type, which the create step sets empty and the fetch fills from the row's Products navigation
 * through LoadChildren.
 */
using System;
using System.Linq;
using Csla;
using Csla.Serialization;
using RadRibbonBarPrism.Dal;

namespace RadRibbonBarPrism.Business.Operations
{
  /// <summary>
  /// Editable product type, with the products of that type.
  /// </summary>
  [Serializable]
  public class ProductTypeEdit : NamedRecordEdit<ProductTypeEdit>
  {
    /// <summary>
    /// Getter only, so the list is assigned only by LoadProperty.
    /// </summary>
    public static readonly PropertyInfo<ProductTypeProducts> ProductsProperty = RegisterProperty<ProductTypeProducts>(c => c.Products);
    public ProductTypeProducts Products
    {
      get { return GetProperty(ProductsProperty); }
    }

    public static void GetProductTypeEdit(int id, EventHandler<DataPortalResult<ProductTypeEdit>> callback)
    {
      DataPortal.BeginFetch(new SingleCriteria<ProductTypeEdit, int>(id), callback);
    }

    public static void NewProductTypeEdit(EventHandler<DataPortalResult<ProductTypeEdit>> callback)
    {
      DataPortal.BeginCreate(callback);
    }

    /// <summary>
    /// A new product type starts with every field empty and no products.
    /// </summary>
    private void DataPortal_Create()
    {
      // Gives a new object an empty list so that Products is not null.
      LoadProperty(ProductsProperty, new ProductTypeProducts());
    }

    private void DataPortal_Fetch(SingleCriteria<ProductTypeEdit, int> criteria)
    {
      using (var ctx = new RadRibbonBarPrismEntities())
      {
        // Single throws on a missing id, and the error goes to the callback.
        ProductType data = ctx.ProductTypes.Single(d => d.ProductTypeId == criteria.Value);
        LoadRecord(data.ProductTypeId, data.ProductTypeName, data.IsActive, data.ModifiedDate, data.LastChangedBy);
        // Each Product row is passed to the child fetch of ProductTypeProductInfo.
        LoadChildren<ProductTypeProducts, ProductTypeProductInfo>(ProductsProperty, data.Products);
      }
    }
  }
}
