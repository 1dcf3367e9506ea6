/*
 * Loads all holiday description rows into a read-only list and keeps a fetched list in a static
 * cache. GetHolidayDescriptionList either starts an asynchronous fetch, whose DataPortal_Fetch
 * adds one child per row, or passes the cached list to the callback at once. ClearCache makes the
 * next call fetch again.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Csla;
using Csla.Serialization;
using RadRibbonBarPrism.Dal;

namespace RadRibbonBarPrism.Business.Administration
{
  [Serializable]
  public class HolidayDescriptionList : ReadOnlyListBase<HolidayDescriptionList, HolidayDescriptionInfo>
  {
    #region Factory Methods

    private static HolidayDescriptionList _cache = null;

    public static void ClearCache()
    {
      _cache = null;
    }

    public static void GetHolidayDescriptionList(EventHandler<DataPortalResult<HolidayDescriptionList>> callback)
    {
      if (_cache == null)
      {
        DataPortal<HolidayDescriptionList> dp = new DataPortal<HolidayDescriptionList>();
        dp.FetchCompleted += (o, e1) =>
        {
          // Until this runs, _cache stays null, so calls made while a fetch is still pending each
          // start another fetch.
          _cache = e1.Object;
          callback(o, e1);
        };
        dp.BeginFetch();
      }
      else
        callback(null, new DataPortalResult<HolidayDescriptionList>(_cache, null, null));
    }

    #endregion

    #region Data Access

    private void DataPortal_Fetch()
    {
      using (var ctx = new RadRibbonBarPrismEntities())
      {
        foreach (var data in ctx.HolidayDescriptions)
          Add(DataPortal.FetchChild<HolidayDescriptionInfo>(data));
      }
    }

    #endregion
  }
}
