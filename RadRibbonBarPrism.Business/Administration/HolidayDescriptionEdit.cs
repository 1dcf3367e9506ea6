/*
 * CSLA editable object for one holiday description. The static factories start asynchronous
 * data-portal create and fetch calls that report through the callback. The fetch reads the row by
 * id through the entity context and hands its five shared fields to LoadRecord in the base class.
 */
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
  public class HolidayDescriptionEdit : NamedRecordEdit<HolidayDescriptionEdit>
  {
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
        // Single throws when no row, or more than one, has the id, and that error reaches the
        // callback instead of an object.
        HolidayDescription data = ctx.HolidayDescriptions.Single(d => d.HolidayDescriptionId == criteria.Value);
        LoadRecord(data.HolidayDescriptionId, data.HolidayDescriptionName, data.IsActive, data.ModifiedDate, data.LastChangedBy);
      }
    }
  }
}
