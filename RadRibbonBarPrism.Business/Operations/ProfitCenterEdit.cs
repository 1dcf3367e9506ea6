/*
 * Editable profit center on the named-record base that also stores the id of its major profit
 * center. The factories start an asynchronous create or fetch, and the fetch copies one
 * ProfitCenter row's columns into the object.
 */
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
  public class ProfitCenterEdit : NamedRecordEdit<ProfitCenterEdit>
  {
    /// <summary>
    /// Only the parent's id is held. Setting it through the setter runs CSLA's rules and marks the
    /// object changed, unlike the LoadProperty used in the fetch.
    /// </summary>
    public static readonly PropertyInfo<int> MajorProfitCenterIdProperty = RegisterProperty<int>(c => c.MajorProfitCenterId);
    public int MajorProfitCenterId
    {
      get { return GetProperty(MajorProfitCenterIdProperty); }
      set { SetProperty(MajorProfitCenterIdProperty, value); }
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
        // Single throws when the id matches no row, so the callback gets an error rather than an
        // empty object.
        ProfitCenter data = ctx.ProfitCenters.Single(d => d.ProfitCenterId == criteria.Value);
        LoadRecord(data.ProfitCenterId, data.ProfitCenterName, data.IsActive, data.ModifiedDate, data.LastChangedBy);
        LoadProperty(MajorProfitCenterIdProperty, data.MajorProfitCenterId);
      }
    }
  }
}
