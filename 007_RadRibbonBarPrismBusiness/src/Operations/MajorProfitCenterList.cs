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
  public class MajorProfitCenterList : ReadOnlyListBase<MajorProfitCenterList, MajorProfitCenterInfo>
  {
    public static void GetMajorProfitCenterList(EventHandler<DataPortalResult<MajorProfitCenterList>> callback)
    {
      DataPortal.BeginFetch(callback);
    }

    private void DataPortal_Fetch()
    {
      using (var ctx = new RadRibbonBarPrismEntities())
      {
        foreach (var data in ctx.MajorProfitCenters)
          Add(DataPortal.FetchChild<MajorProfitCenterInfo>(data));
      }
    }
  }

  /// <summary>
  /// One major profit center row with its id, its name and whether it is active.
  /// </summary>
  [Serializable]
  public class MajorProfitCenterInfo : ReadOnlyBase<MajorProfitCenterInfo>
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

    private void Child_Fetch(MajorProfitCenter data)
    {
      LoadProperty(IdProperty, data.MajorProfitCenterId);
      LoadProperty(NameProperty, data.MajorProfitCenterName);
      LoadProperty(IsActiveProperty, data.IsActive);
    }
  }
}
