/*
 * Fetches one holiday row by id and exposes it as a read-only object. GetHolidayDetail starts an
 * asynchronous data portal fetch with the id in a SingleCriteria. The portal then calls
 * DataPortal_Fetch, which reads the matching Holiday entity and loads each field, wrapping both
 * dates in SmartDate. The result reaches the caller's callback through FetchCompleted.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Csla;
using Csla.Serialization;
using RadRibbonBarPrism.Dal;
using System.Linq;

namespace RadRibbonBarPrism.Business.Administration
{
  [Serializable]
  public class HolidayDetail : ReadOnlyBase<HolidayDetail>
  {
    public static PropertyInfo<int> HolidayIdProperty = RegisterProperty<int>(p => p.Id);
    public int Id
    {
      get { return GetProperty(HolidayIdProperty); }
    }
    public static PropertyInfo<SmartDate> HolidayDateProperty = RegisterProperty<SmartDate>(p => p.HolidayDate);
    public string HolidayDate
    {
      get { return (string)GetProperty(HolidayDateProperty); }
    }
    public static PropertyInfo<int> HolidayDescriptionIdProperty = RegisterProperty<int>(p => p.HolidayDescriptionId);
    public int HolidayDescriptionId
    {
      get { return GetProperty(HolidayDescriptionIdProperty); }
    }
    public static readonly PropertyInfo<bool> IsNYMEXProperty = RegisterProperty<bool>(c => c.IsNYMEX);
    public bool IsNYMEX
    {
      get { return GetProperty(IsNYMEXProperty); }
    }
    public static readonly PropertyInfo<bool> IsOPISProperty = RegisterProperty<bool>(c => c.IsOPIS);
    public bool IsOPIS
    {
      get { return GetProperty(IsOPISProperty); }
    }
    public static readonly PropertyInfo<bool> IsBankProperty = RegisterProperty<bool>(c => c.IsBank);
    public bool IsBank
    {
      get { return GetProperty(IsBankProperty); }
    }
    public static readonly PropertyInfo<SmartDate> ModifiedDateProperty = RegisterProperty<SmartDate>(c => c.ModifiedDate);
    public string ModifiedDate
    {
      // The stored SmartDate is converted to its string form on each read, so callers see text
      // while the field keeps a date value.
      get { return GetPropertyConvert<SmartDate, string>(ModifiedDateProperty); }
    }
    public static readonly PropertyInfo<string> LastChangedByProperty = RegisterProperty<string>(c => c.LastChangedBy);
    public string LastChangedBy
    {
      get { return GetProperty(LastChangedByProperty); }
    }

    public static void GetHolidayDetail(int id, EventHandler<DataPortalResult<HolidayDetail>> callback)
    {
      DataPortal<HolidayDetail> dp = new DataPortal<HolidayDetail>();
      // The callback is attached directly to FetchCompleted, so it receives the loaded object or
      // the error from the fetch.
      dp.FetchCompleted += callback;
      dp.BeginFetch(new SingleCriteria<HolidayDetail, int>(id));
    }

    private void DataPortal_Fetch(SingleCriteria<HolidayDetail, int> criteria)
    {
      using (var ctx = new RadRibbonBarPrismEntities())
      {
        // Single throws when no holiday has this id or more than one does, which ends the fetch
        // before any property is loaded.
        Holiday data = ctx.Holidays.Single(h => h.HolidayId == criteria.Value);
        // LoadProperty sets the backing fields directly, so no rules or property-changed
        // notifications run while the object is filled.
        LoadProperty(HolidayIdProperty, data.HolidayId);
        LoadProperty(HolidayDateProperty, new SmartDate(data.HolidayDate));
        LoadProperty(HolidayDescriptionIdProperty, data.HolidayDescriptionId);
        LoadProperty(IsNYMEXProperty, data.IsNymexHoliday);
        LoadProperty(IsOPISProperty, data.IsOPISHoliday);
        LoadProperty(IsBankProperty, data.IsBankHoliday);
        LoadProperty(ModifiedDateProperty, new SmartDate(data.ModifiedDate));
        LoadProperty(LastChangedByProperty, data.LastChangedBy);
      }
    }
  }
}
