/*
 * CSLA editable object for one holiday that does not use the named-record base. It registers its
 * own managed properties for the id, the date, the description id, three calendar flags and the
 * change stamp, and its fetch copies one Holiday row into them by id.
 */
using System;
using System.Linq;
using Csla;
using Csla.Serialization;
using RadRibbonBarPrism.Dal;

namespace RadRibbonBarPrism.Business.Administration
{
  /// <summary>
  /// Editable holiday: its date, a link to its description, and flags for the calendars that
  /// observe it.
  /// </summary>
  [Serializable]
  public class HolidayEdit : BusinessBase<HolidayEdit>
  {
    /// <summary>
    /// Id has only a getter, so only LoadProperty in the fetch sets it; a newly created holiday
    /// keeps the default 0.
    /// </summary>
    public static readonly PropertyInfo<int> IdProperty = RegisterProperty<int>(c => c.Id);
    public int Id
    {
      get { return GetProperty(IdProperty); }
    }
    public static readonly PropertyInfo<DateTime> HolidayDateProperty = RegisterProperty<DateTime>(c => c.HolidayDate);
    public DateTime HolidayDate
    {
      get { return GetProperty(HolidayDateProperty); }
      set { SetProperty(HolidayDateProperty, value); }
    }
    /// <summary>
    /// Holds only the foreign key; the description's name is not loaded by this class.
    /// </summary>
    public static readonly PropertyInfo<int> HolidayDescriptionIdProperty = RegisterProperty<int>(c => c.HolidayDescriptionId);
    public int HolidayDescriptionId
    {
      get { return GetProperty(HolidayDescriptionIdProperty); }
      set { SetProperty(HolidayDescriptionIdProperty, value); }
    }
    /// <summary>
    /// The property names differ from the entity columns: IsNYMEX maps to IsNymexHoliday, IsOPIS to
    /// IsOPISHoliday and IsBank to IsBankHoliday, as the fetch shows.
    /// </summary>
    public static readonly PropertyInfo<bool> IsNYMEXProperty = RegisterProperty<bool>(c => c.IsNYMEX);
    public bool IsNYMEX
    {
      get { return GetProperty(IsNYMEXProperty); }
      set { SetProperty(IsNYMEXProperty, value); }
    }
    public static readonly PropertyInfo<bool> IsOPISProperty = RegisterProperty<bool>(c => c.IsOPIS);
    public bool IsOPIS
    {
      get { return GetProperty(IsOPISProperty); }
      set { SetProperty(IsOPISProperty, value); }
    }
    public static readonly PropertyInfo<bool> IsBankProperty = RegisterProperty<bool>(c => c.IsBank);
    public bool IsBank
    {
      get { return GetProperty(IsBankProperty); }
      set { SetProperty(IsBankProperty, value); }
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

    /// <summary>
    /// Returns at once; later the callback receives either the loaded holiday or the error from the
    /// fetch.
    /// </summary>
    public static void GetHolidayEdit(int id, EventHandler<DataPortalResult<HolidayEdit>> callback)
    {
      DataPortal.BeginFetch(new SingleCriteria<HolidayEdit, int>(id), callback);
    }

    public static void NewHolidayEdit(EventHandler<DataPortalResult<HolidayEdit>> callback)
    {
      // The create runs DataPortal_Create, which sets nothing, so every property keeps its type's
      // default.
      DataPortal.BeginCreate(callback);
    }

    /// <summary>
    /// A new holiday starts with every field empty.
    /// </summary>
    private void DataPortal_Create()
    {
    }

    private void DataPortal_Fetch(SingleCriteria<HolidayEdit, int> criteria)
    {
      using (var ctx = new RadRibbonBarPrismEntities())
      {
        // Single throws when the id matches no row, and the callback then receives the error
        // rather than an object.
        Holiday data = ctx.Holidays.Single(h => h.HolidayId == criteria.Value);
        // LoadProperty sets each value without running rules or marking the object changed, so a
        // freshly fetched holiday starts out unmodified.
        LoadProperty(IdProperty, data.HolidayId);
        LoadProperty(HolidayDateProperty, data.HolidayDate);
        LoadProperty(HolidayDescriptionIdProperty, data.HolidayDescriptionId);
        LoadProperty(IsNYMEXProperty, data.IsNymexHoliday);
        LoadProperty(IsOPISProperty, data.IsOPISHoliday);
        LoadProperty(IsBankProperty, data.IsBankHoliday);
        LoadProperty(ModifiedDateProperty, data.ModifiedDate);
        LoadProperty(LastChangedByProperty, data.LastChangedBy);
      }
    }
  }
}
