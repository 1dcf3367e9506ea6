using System;
using System.Linq;
using Csla;
using Csla.Serialization;
using RadRibbonBarPrism.Dal;

namespace RadRibbonBarPrism.Business.Operations
{
  /// <summary>
  /// Editable major profit center, with the profit centers under it.
  /// </summary>
  [Serializable]
  public class MajorProfitCenterEdit : BusinessBase<MajorProfitCenterEdit>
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
    public static readonly PropertyInfo<MajorProfitCenterProfitCenters> ProfitCentersProperty = RegisterProperty<MajorProfitCenterProfitCenters>(c => c.ProfitCenters);
    public MajorProfitCenterProfitCenters ProfitCenters
    {
      get { return GetProperty(ProfitCentersProperty); }
    }

    public static void GetMajorProfitCenterEdit(int id, EventHandler<DataPortalResult<MajorProfitCenterEdit>> callback)
    {
      DataPortal.BeginFetch(new SingleCriteria<MajorProfitCenterEdit, int>(id), callback);
    }

    public static void NewMajorProfitCenterEdit(EventHandler<DataPortalResult<MajorProfitCenterEdit>> callback)
    {
      DataPortal.BeginCreate(callback);
    }

    /// <summary>
    /// A new major profit center starts with every field empty and no profit centers.
    /// </summary>
    private void DataPortal_Create()
    {
      LoadProperty(ProfitCentersProperty, new MajorProfitCenterProfitCenters());
    }

    private void DataPortal_Fetch(SingleCriteria<MajorProfitCenterEdit, int> criteria)
    {
      using (var ctx = new RadRibbonBarPrismEntities())
      {
        MajorProfitCenter data = ctx.MajorProfitCenters.Single(d => d.MajorProfitCenterId == criteria.Value);
        LoadProperty(IdProperty, data.MajorProfitCenterId);
        LoadProperty(NameProperty, data.MajorProfitCenterName);
        LoadProperty(IsActiveProperty, data.IsActive);
        LoadProperty(ModifiedDateProperty, data.ModifiedDate);
        LoadProperty(LastChangedByProperty, data.LastChangedBy);
        var profitCenters = new MajorProfitCenterProfitCenters();
        foreach (var child in data.ProfitCenters)
          profitCenters.Add(DataPortal.FetchChild<MajorProfitCenterProfitCenterInfo>(child));
        LoadProperty(ProfitCentersProperty, profitCenters);
      }
    }
  }
}
