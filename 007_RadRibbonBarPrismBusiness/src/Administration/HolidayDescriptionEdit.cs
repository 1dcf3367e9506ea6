using System;
using System.Linq;
using Csla;
using Csla.Serialization;
using RadRibbonBarPrism.Dal;

namespace RadRibbonBarPrism.Business.Administration
{
  /// <summary>
  /// Editable holiday description: the name that holidays refer to.
  /// </summary>
  [Serializable]
  public class HolidayDescriptionEdit : BusinessBase<HolidayDescriptionEdit>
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

    public static void GetHolidayDescriptionEdit(int id, EventHandler<DataPortalResult<HolidayDescriptionEdit>> callback)
    {
      DataPortal.BeginFetch(new SingleCriteria<HolidayDescriptionEdit, int>(id), callback);
    }

    public static void NewHolidayDescriptionEdit(EventHandler<DataPortalResult<HolidayDescriptionEdit>> callback)
    {
      DataPortal.BeginCreate(callback);
    }

    /// <summary>
    /// A new holiday description starts with every field empty.
    /// </summary>
    private void DataPortal_Create()
    {
    }

    private void DataPortal_Fetch(SingleCriteria<HolidayDescriptionEdit, int> criteria)
    {
      using (var ctx = new RadRibbonBarPrismEntities())
      {
        HolidayDescription data = ctx.HolidayDescriptions.Single(d => d.HolidayDescriptionId == criteria.Value);
        LoadProperty(IdProperty, data.HolidayDescriptionId);
        LoadProperty(NameProperty, data.HolidayDescriptionName);
        LoadProperty(IsActiveProperty, data.IsActive);
        LoadProperty(ModifiedDateProperty, data.ModifiedDate);
        LoadProperty(LastChangedByProperty, data.LastChangedBy);
      }
    }
  }
}
