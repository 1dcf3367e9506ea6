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
  public class ProductTypeEdit : BusinessBase<ProductTypeEdit>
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
      LoadProperty(ProductsProperty, new ProductTypeProducts());
    }

    private void DataPortal_Fetch(SingleCriteria<ProductTypeEdit, int> criteria)
    {
      using (var ctx = new RadRibbonBarPrismEntities())
      {
        ProductType data = ctx.ProductTypes.Single(d => d.ProductTypeId == criteria.Value);
        LoadProperty(IdProperty, data.ProductTypeId);
        LoadProperty(NameProperty, data.ProductTypeName);
        LoadProperty(IsActiveProperty, data.IsActive);
        LoadProperty(ModifiedDateProperty, data.ModifiedDate);
        LoadProperty(LastChangedByProperty, data.LastChangedBy);
        var products = new ProductTypeProducts();
        foreach (var child in data.Products)
          products.Add(DataPortal.FetchChild<ProductTypeProductInfo>(child));
        LoadProperty(ProductsProperty, products);
      }
    }
  }
}
