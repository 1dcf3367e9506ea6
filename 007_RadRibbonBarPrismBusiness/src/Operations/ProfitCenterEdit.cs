using System;
using System.Linq;
using Csla;
using Csla.Serialization;
using RadRibbonBarPrism.Dal;

namespace RadRibbonBarPrism.Business.Operations
{
  /// <summary>
  /// Editable profit center: its name, its major profit center, and whether it is active.
  /// </summary>
  [Serializable]
  public class ProfitCenterEdit : BusinessBase<ProfitCenterEdit>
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
    public static readonly PropertyInfo<int> MajorProfitCenterIdProperty = RegisterProperty<int>(c => c.MajorProfitCenterId);
    public int MajorProfitCenterId
    {
      get { return GetProperty(MajorProfitCenterIdProperty); }
      set { SetProperty(MajorProfitCenterIdProperty, value); }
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

    public static void GetProfitCenterEdit(int id, EventHandler<DataPortalResult<ProfitCenterEdit>> callback)
    {
      DataPortal.BeginFetch(new SingleCriteria<ProfitCenterEdit, int>(id), callback);
    }

    public static void NewProfitCenterEdit(EventHandler<DataPortalResult<ProfitCenterEdit>> callback)
    {
      DataPortal.BeginCreate(callback);
    }

    /// <summary>
    /// A new profit center starts with every field empty.
    /// </summary>
    private void DataPortal_Create()
    {
    }

    private void DataPortal_Fetch(SingleCriteria<ProfitCenterEdit, int> criteria)
    {
      using (var ctx = new RadRibbonBarPrismEntities())
      {
        ProfitCenter data = ctx.ProfitCenters.Single(d => d.ProfitCenterId == criteria.Value);
        LoadProperty(IdProperty, data.ProfitCenterId);
        LoadProperty(NameProperty, data.ProfitCenterName);
        LoadProperty(MajorProfitCenterIdProperty, data.MajorProfitCenterId);
        LoadProperty(IsActiveProperty, data.IsActive);
        LoadProperty(ModifiedDateProperty, data.ModifiedDate);
        LoadProperty(LastChangedByProperty, data.LastChangedBy);
      }
    }
  }
}
