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
  public class ProductEdit : BusinessBase<ProductEdit>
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
    public static readonly PropertyInfo<int> ProductTypeIdProperty = RegisterProperty<int>(c => c.ProductTypeId);
    public int ProductTypeId
    {
      get { return GetProperty(ProductTypeIdProperty); }
      set { SetProperty(ProductTypeIdProperty, value); }
    }
    public static readonly PropertyInfo<int> TaxProductIdProperty = RegisterProperty<int>(c => c.TaxProductId);
    public int TaxProductId
    {
      get { return GetProperty(TaxProductIdProperty); }
      set { SetProperty(TaxProductIdProperty, value); }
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
        Product data = ctx.Products.Single(d => d.ProductId == criteria.Value);
        LoadProperty(IdProperty, data.ProductId);
        LoadProperty(NameProperty, data.ProductName);
        LoadProperty(ProductTypeIdProperty, data.ProductTypeId);
        LoadProperty(TaxProductIdProperty, data.TaxProductId);
        LoadProperty(IsActiveProperty, data.IsActive);
        LoadProperty(ModifiedDateProperty, data.ModifiedDate);
        LoadProperty(LastChangedByProperty, data.LastChangedBy);
      }
    }
  }
}
