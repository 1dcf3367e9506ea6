/*
 * Fetches every holiday through the data portal and adds one HolidayInfo child per row. Include
 * makes the query bring each holiday's HolidayDescription along with it before each row is passed
 * to FetchChild.
 */
using System;
using Csla;
using Csla.Serialization;
using RadRibbonBarPrism.Dal;

namespace RadRibbonBarPrism.Business.Administration
{
  /// <summary>
  /// Read-only list of the holidays, each with its description's name.
  /// </summary>
  [Serializable]
  public class HolidayList : ReadOnlyListBase<HolidayList, HolidayInfo>
  {
    public static void GetHolidayList(EventHandler<DataPortalResult<HolidayList>> callback)
    {
      DataPortal.BeginFetch(callback);
    }

    private void DataPortal_Fetch()
    {
      using (var ctx = new RadRibbonBarPrismEntities())
      {
        foreach (var data in ctx.Holidays.Include("HolidayDescription"))
          Add(DataPortal.FetchChild<HolidayInfo>(data));
      }
    }
  }
}
