/*
 * Lists every Product row as a ProductInfo: the fetch inherited from NamedRecordList hands each
 * row to ProductInfo's Child_Fetch, and the callback receives the filled list.
 */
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
  public class ProductList : NamedRecordList<ProductList, ProductInfo, Product>
  {
    public static void GetProductList(EventHandler<DataPortalResult<ProductList>> callback)
    {
      // The callback receives the finished list, or the fetch's exception in Error.
      DataPortal.BeginFetch(callback);
    }
  }

  [Serializable]
  public class ProductInfo : NamedRecordInfo<ProductInfo>
  {
    private void Child_Fetch(Product data)
    {
      LoadRecord(data.ProductId, data.ProductName, data.IsActive);
    }
  }
}
