using System;
using Csla;
using Csla.Serialization;
using RadRibbonBarPrism.Dal;

namespace RadRibbonBarPrism.Business.Operations
{
  /// <summary>
  /// Read-only list of the major profit centers.
  /// </summary>
  [Serializable]
  public class MajorProfitCenterList : NamedRecordList<MajorProfitCenterList, MajorProfitCenterInfo, MajorProfitCenter>
  {
    public static void GetMajorProfitCenterList(EventHandler<DataPortalResult<MajorProfitCenterList>> callback)
    {
      DataPortal.BeginFetch(callback);
    }
  }

  /// <summary>
  /// One major profit center row with its id, its name and whether it is active.
  /// </summary>
  [Serializable]
  public class MajorProfitCenterInfo : NamedRecordInfo<MajorProfitCenterInfo>
  {
    private void Child_Fetch(MajorProfitCenter data)
    {
      LoadRecord(data.MajorProfitCenterId, data.MajorProfitCenterName, data.IsActive);
    }
  }
}
