/*
 * Fetches one major profit center by id and exposes it read-only. GetMajorProfitCenterDetail
 * starts an asynchronous data portal fetch with the id wrapped in a SingleCriteria. The portal
 * runs DataPortal_Fetch to read the matching entity and load its values, and the result reaches
 * the caller through FetchCompleted.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Csla;
using Csla.Serialization;
using RadRibbonBarPrism.Dal;
using System.Linq;

namespace RadRibbonBarPrism.Business.Operations
{
  [Serializable]
  public class MajorProfitCenterDetail : ReadOnlyBase<MajorProfitCenterDetail>
  {
    public static PropertyInfo<int> MajorProfitCenterIdProperty = RegisterProperty<int>(p => p.Id);
    public int Id
    {
      get { return GetProperty(MajorProfitCenterIdProperty); }
    }
    public static PropertyInfo<string> MajorProfitCenterShortNameProperty = RegisterProperty<string>(p => p.ShortName);
    public string ShortName
    {
      get { return GetProperty(MajorProfitCenterShortNameProperty); }
    }

    public static PropertyInfo<string> MajorProfitCenterNameProperty = RegisterProperty<string>(c => c.Name);
    public string Name
    {
      get { return GetProperty(MajorProfitCenterNameProperty); }
    }
    public static readonly PropertyInfo<bool> IsActiveProperty = RegisterProperty<bool>(c => c.IsActive);
    public bool IsActive
    {
      get { return GetProperty(IsActiveProperty); }
    }
    public static readonly PropertyInfo<SmartDate> ModifiedDateProperty = RegisterProperty<SmartDate>(c => c.ModifiedDate);
    public string ModifiedDate
    {
      // Converts the stored SmartDate to a string on every read.
      get { return GetPropertyConvert<SmartDate, string>(ModifiedDateProperty); }
    }
    public static readonly PropertyInfo<string> LastChangedByProperty = RegisterProperty<string>(c => c.LastChangedBy);
    public string LastChangedBy
    {
      get { return GetProperty(LastChangedByProperty); }
    }
    public static void GetMajorProfitCenterDetail(int id, EventHandler<DataPortalResult<MajorProfitCenterDetail>> callback)
    {
      DataPortal<MajorProfitCenterDetail> dp = new DataPortal<MajorProfitCenterDetail>();
      // The caller's callback receives either the loaded object or the fetch error.
      dp.FetchCompleted += callback;
      dp.BeginFetch(new SingleCriteria<MajorProfitCenterDetail, int>(id));
    }

    private void DataPortal_Fetch(SingleCriteria<MajorProfitCenterDetail, int> criteria)
    {
      using (var ctx = new RadRibbonBarPrismEntities())
      {
        // Single throws if the id matches no row or several rows, and no property is loaded in
        // that case.
        MajorProfitCenter data = ctx.MajorProfitCenters.Single(m => m.MajorProfitCenterId == criteria.Value);
        // LoadProperty writes the fields without running rules or raising change events.
        LoadProperty(MajorProfitCenterIdProperty, data.MajorProfitCenterId);
        LoadProperty(MajorProfitCenterNameProperty, data.MajorProfitCenterName);
        LoadProperty(IsActiveProperty, data.IsActive);
        // The entity's modified date is wrapped in a SmartDate so the string getter can format it.
        LoadProperty(ModifiedDateProperty, new SmartDate(data.ModifiedDate));
        LoadProperty(LastChangedByProperty, data.LastChangedBy);
      }
    }
  }
}
