/*
 * Editable major profit center on the named-record base, with an added read-only list of its
 * profit centers. The create step sets that list empty, and the fetch fills it from the row's
 * ProfitCenters navigation.
 */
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
  public class MajorProfitCenterEdit : NamedRecordEdit<MajorProfitCenterEdit>
  {
    /// <summary>
    /// There is no setter, so only LoadProperty in create or fetch assigns the list.
    /// </summary>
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
      // Without this line, the ProfitCenters getter on a new object would return null instead of
      // an empty list.
      LoadProperty(ProfitCentersProperty, new MajorProfitCenterProfitCenters());
    }

    private void DataPortal_Fetch(SingleCriteria<MajorProfitCenterEdit, int> criteria)
    {
      using (var ctx = new RadRibbonBarPrismEntities())
      {
        // Single throws when the id matches no row, and the error reaches the callback.
        MajorProfitCenter data = ctx.MajorProfitCenters.Single(d => d.MajorProfitCenterId == criteria.Value);
        LoadRecord(data.MajorProfitCenterId, data.MajorProfitCenterName, data.IsActive, data.ModifiedDate, data.LastChangedBy);
        // The type arguments pair the list type with the info type whose Child_Fetch takes a
        // ProfitCenter row.
        LoadChildren<MajorProfitCenterProfitCenters, MajorProfitCenterProfitCenterInfo>(ProfitCentersProperty, data.ProfitCenters);
      }
    }
  }
}
