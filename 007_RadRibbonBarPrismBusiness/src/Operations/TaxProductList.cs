using System;
using Csla;
using Csla.Serialization;
using RadRibbonBarPrism.Dal;

namespace RadRibbonBarPrism.Business.Operations
{
  /// <summary>
  /// Read-only list of the tax products.
  /// </summary>
  [Serializable]
  public class TaxProductList : ReadOnlyListBase<TaxProductList, TaxProductInfo>
  {
    public static void GetTaxProductList(EventHandler<DataPortalResult<TaxProductList>> callback)
    {
      DataPortal.BeginFetch(callback);
    }

    private void DataPortal_Fetch()
    {
      using (var ctx = new RadRibbonBarPrismEntities())
      {
        foreach (var data in ctx.TaxProducts)
          Add(DataPortal.FetchChild<TaxProductInfo>(data));
      }
    }
  }

  /// <summary>
  /// One tax product row with its id, its name and whether it is active.
  /// </summary>
  [Serializable]
  public class TaxProductInfo : ReadOnlyBase<TaxProductInfo>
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

    private void Child_Fetch(TaxProduct data)
    {
      LoadProperty(IdProperty, data.TaxProductId);
      LoadProperty(NameProperty, data.TaxProductName);
      LoadProperty(IsActiveProperty, data.IsActive);
    }
  }
}
