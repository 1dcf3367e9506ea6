/*
 * Lists every ProfitCenter row as a ProfitCenterInfo: the fetch inherited from NamedRecordList
 * passes each row to ProfitCenterInfo's Child_Fetch, which copies its id, name and active flag.
 */
using System;
using Csla;
using Csla.Serialization;
using RadRibbonBarPrism.Dal;

namespace RadRibbonBarPrism.Business.Operations
{
  /// <summary>
  /// Read-only list of the profit centers.
  /// </summary>
  [Serializable]
  public class ProfitCenterList : NamedRecordList<ProfitCenterList, ProfitCenterInfo, ProfitCenter>
  {
    /// <summary>
    /// Starts the fetch; the callback receives the list, or the exception in Error.
    /// </summary>
    public static void GetProfitCenterList(EventHandler<DataPortalResult<ProfitCenterList>> callback)
    {
      DataPortal.BeginFetch(callback);
    }
  }

  [Serializable]
  public class ProfitCenterInfo : NamedRecordInfo<ProfitCenterInfo>
  {
    private void Child_Fetch(ProfitCenter data)
    {
      LoadRecord(data.ProfitCenterId, data.ProfitCenterName, data.IsActive);
    }
  }
}
