/*
 * Defines a read-only list of the profit centers under a major profit center, together with its
 * item type. The list class declares only an empty constructor and adds no items itself. Each item
 * is filled by Child_Fetch from a ProfitCenter entity when it is created through the child data
 * portal.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Csla;
using Csla.Serialization;
using RadRibbonBarPrism.Dal;

namespace RadRibbonBarPrism.Business.Operations
{
  [Serializable]
  public class MajorProfitCenterProfitCenters : ReadOnlyListBase<MajorProfitCenterProfitCenters, MajorProfitCenterProfitCenterInfo>
  {
    #region Factory Methods


    public MajorProfitCenterProfitCenters()
    { }
  
    #endregion
  }

  [Serializable]
  public class MajorProfitCenterProfitCenterInfo : ReadOnlyBase<MajorProfitCenterProfitCenterInfo>
  {
    #region Properties and Methods

    public static PropertyInfo<int> IdProperty = RegisterProperty<int>(c => c.Id);
    public int Id
    {
      get { return GetProperty(IdProperty); }
    }

    public static PropertyInfo<string> NameProperty = RegisterProperty<string>(c => c.Name);
    public string Name
    {
      get { return GetProperty(NameProperty); }
    }

    public static PropertyInfo<bool> IsActiveProperty = RegisterProperty<bool>(c => c.IsActive);
    public bool IsActive
    {
      get { return GetProperty(IsActiveProperty); }
    }

    /// <summary>
    /// Copies the id, name and active flag straight from the entity, with no conversion.
    /// </summary>
    private void Child_Fetch(ProfitCenter data)
    {
      LoadProperty(IdProperty, data.ProfitCenterId);
      LoadProperty(NameProperty, data.ProfitCenterName);
      LoadProperty(IsActiveProperty, data.IsActive);
    }

    #endregion
  }
  
}
