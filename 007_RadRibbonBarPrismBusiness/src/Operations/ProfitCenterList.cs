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
  public class ProfitCenterList : ReadOnlyListBase<ProfitCenterList, ProfitCenterInfo>
  {
    public static void GetProfitCenterList(EventHandler<DataPortalResult<ProfitCenterList>> callback)
    {
      DataPortal.BeginFetch(callback);
    }

    private void DataPortal_Fetch()
    {
      using (var ctx = new RadRibbonBarPrismEntities())
      {
        foreach (var data in ctx.ProfitCenters)
          Add(DataPortal.FetchChild<ProfitCenterInfo>(data));
      }
    }
  }

  /// <summary>
  /// One profit center row with its id, its name and whether it is active.
  /// </summary>
  [Serializable]
  public class ProfitCenterInfo : ReadOnlyBase<ProfitCenterInfo>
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

    private void Child_Fetch(ProfitCenter data)
    {
      LoadProperty(IdProperty, data.ProfitCenterId);
      LoadProperty(NameProperty, data.ProfitCenterName);
      LoadProperty(IsActiveProperty, data.IsActive);
    }
  }
}
