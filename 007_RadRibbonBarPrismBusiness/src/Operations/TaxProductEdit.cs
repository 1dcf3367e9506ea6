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
  public class TaxProductEdit : BusinessBase<TaxProductEdit>
  {
    public static readonly PropertyInfo<int> IdProperty = RegisterProperty<int>(c => c.Id);
    public int Id
    {
      get { return GetProperty(IdProperty); }
    }
    public static readonly PropertyInfo<string> NameProperty = RegisterProperty<string>(c => c.Name);
    public string Name
    {
      get { return GetProperty(NameProperty); }
      set { SetProperty(NameProperty, value); }
    }
    public static readonly PropertyInfo<bool> IsActiveProperty = RegisterProperty<bool>(c => c.IsActive);
    public bool IsActive
    {
      get { return GetProperty(IsActiveProperty); }
      set { SetProperty(IsActiveProperty, value); }
    }
    public static readonly PropertyInfo<DateTime> ModifiedDateProperty = RegisterProperty<DateTime>(c => c.ModifiedDate);
    public DateTime ModifiedDate
    {
      get { return GetProperty(ModifiedDateProperty); }
      set { SetProperty(ModifiedDateProperty, value); }
    }
    public static readonly PropertyInfo<string> LastChangedByProperty = RegisterProperty<string>(c => c.LastChangedBy);
    public string LastChangedBy
    {
      get { return GetProperty(LastChangedByProperty); }
      set { SetProperty(LastChangedByProperty, value); }
    }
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
      LoadProperty(ProductsProperty, new TaxProductProducts());
    }

    private void DataPortal_Fetch(SingleCriteria<TaxProductEdit, int> criteria)
    {
      using (var ctx = new RadRibbonBarPrismEntities())
      {
        TaxProduct data = ctx.TaxProducts.Single(d => d.TaxProductId == criteria.Value);
        LoadProperty(IdProperty, data.TaxProductId);
        LoadProperty(NameProperty, data.TaxProductName);
        LoadProperty(IsActiveProperty, data.IsActive);
        LoadProperty(ModifiedDateProperty, data.ModifiedDate);
        LoadProperty(LastChangedByProperty, data.LastChangedBy);
        var products = new TaxProductProducts();
        foreach (var child in data.Products)
          products.Add(DataPortal.FetchChild<TaxProductProductInfo>(child));
        LoadProperty(ProductsProperty, products);
      }
    }
  }
}
