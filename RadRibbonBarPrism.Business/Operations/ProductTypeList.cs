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
  public class ProductTypeList : NamedRecordList<ProductTypeList, ProductTypeInfo, ProductType>
  {
    public static void GetProductTypeList(EventHandler<DataPortalResult<ProductTypeList>> callback)
    {
      DataPortal.BeginFetch(callback);
    }
  }

  /// <summary>
  /// One product type row with its id, its name and whether it is active.
  /// </summary>
  [Serializable]
  public class ProductTypeInfo : NamedRecordInfo<ProductTypeInfo>
  {
    private void Child_Fetch(ProductType data)
    {
      LoadRecord(data.ProductTypeId, data.ProductTypeName, data.IsActive);
    }
  }
}
