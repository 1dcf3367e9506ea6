using System;
using Csla;
using Csla.Serialization;
using RadRibbonBarPrism.Dal;

namespace RadRibbonBarPrism.Business.Operations
{
  /// <summary>
  /// Read-only list of the product types.
  /// </summary>
  [Serializable]
  public class ProductTypeList : ReadOnlyListBase<ProductTypeList, ProductTypeInfo>
  {
    public static void GetProductTypeList(EventHandler<DataPortalResult<ProductTypeList>> callback)
    {
      DataPortal.BeginFetch(callback);
    }

    private void DataPortal_Fetch()
    {
      using (var ctx = new RadRibbonBarPrismEntities())
      {
        foreach (var data in ctx.ProductTypes)
          Add(DataPortal.FetchChild<ProductTypeInfo>(data));
      }
    }
  }

  /// <summary>
  /// One product type row with its id, its name and whether it is active.
  /// </summary>
  [Serializable]
  public class ProductTypeInfo : ReadOnlyBase<ProductTypeInfo>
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

    private void Child_Fetch(ProductType data)
    {
      LoadProperty(IdProperty, data.ProductTypeId);
      LoadProperty(NameProperty, data.ProductTypeName);
      LoadProperty(IsActiveProperty, data.IsActive);
    }
  }
}
