using System;
using Csla;
using Csla.Serialization;
using RadRibbonBarPrism.Dal;

namespace RadRibbonBarPrism.Business.Operations
{
  /// <summary>
  /// Read-only list of the products.
  /// </summary>
  [Serializable]
  public class ProductList : ReadOnlyListBase<ProductList, ProductInfo>
  {
    public static void GetProductList(EventHandler<DataPortalResult<ProductList>> callback)
    {
      DataPortal.BeginFetch(callback);
    }

    private void DataPortal_Fetch()
    {
      using (var ctx = new RadRibbonBarPrismEntities())
      {
        foreach (var data in ctx.Products)
          Add(DataPortal.FetchChild<ProductInfo>(data));
      }
    }
  }

  /// <summary>
  /// One product row with its id, its name and whether it is active.
  /// </summary>
  [Serializable]
  public class ProductInfo : ReadOnlyBase<ProductInfo>
  {
    public static PropertyInfo<int> IdProperty = RegisterProperty<int>(c => c.Id);
    public int Id
    {
      get { return GetProperty(IdProperty); }
    }

    public static PropertyInfo<string> NameProperty = RegisterProperty<string>(c => c.Name);
    public string Name
    {
      get { return GetProperty(NameProperty); }
    }

    public static PropertyInfo<bool> IsActiveProperty = RegisterProperty<bool>(c => c.IsActive);
    public bool IsActive
    {
      get { return GetProperty(IsActiveProperty); }
    }

    private void Child_Fetch(Product data)
    {
      LoadProperty(IdProperty, data.ProductId);
      LoadProperty(NameProperty, data.ProductName);
      LoadProperty(IsActiveProperty, data.IsActive);
    }
  }
}
