/*
 * Holds one holiday as a read-only list item: its id, its date as text and the name of its
 * description. Child_Fetch receives a Holiday entity through the child data portal and copies
 * those three values in.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Csla;
using Csla.Serialization;
using RadRibbonBarPrism.Dal;

namespace RadRibbonBarPrism.Business.Administration
{
  [Serializable]
  public class HolidayInfo : ReadOnlyBase<HolidayInfo>
  {
    #region Properties and Methods

    public static PropertyInfo<int> HolidayIdProperty = RegisterProperty<int>(c => c.Id);
    public int Id
    {
      get { return GetProperty(HolidayIdProperty); }
    }

    public static PropertyInfo<string> HolidayDateProperty = RegisterProperty<string>(c => c.HolidayDate);
    public string HolidayDate
    {
      get { return GetProperty(HolidayDateProperty); }
    }

    public static PropertyInfo<string> HolidayNameProperty = RegisterProperty<string>(c => c.Name);
    public string Name
    {
      get { return GetProperty(HolidayNameProperty); }
    }

    #endregion

    #region Data Access

    private void Child_Fetch(Holiday data)
    {
      LoadProperty(HolidayIdProperty, data.HolidayId);
      // ToShortDateString formats by the current culture, so the stored text depends on where the
      // fetch runs.
      LoadProperty(HolidayDateProperty, data.HolidayDate.ToShortDateString());
      LoadProperty(HolidayNameProperty, data.HolidayDescription.HolidayDescriptionName);
    }

    #endregion
  }
  
}
