/*
 * Lists every TaxProduct row as a TaxProductInfo, filled through the fetch inherited from
 * NamedRecordList, which passes each row to TaxProductInfo's Child_Fetch.
 */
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
  public class TaxProductList : NamedRecordList<TaxProductList, TaxProductInfo, TaxProduct>
  {
    public static void GetTaxProductList(EventHandler<DataPortalResult<TaxProductList>> callback)
    {
      DataPortal.BeginFetch(callback);
    }
  }

  [Serializable]
  public class TaxProductInfo : NamedRecordInfo<TaxProductInfo>
  {
    /// <summary>
    /// Runs once per row and copies TaxProductId, TaxProductName and IsActive into the shared Id,
    /// Name and IsActive.
    /// </summary>
    private void Child_Fetch(TaxProduct data)
    {
      LoadRecord(data.TaxProductId, data.TaxProductName, data.IsActive);
    }
  }
}
