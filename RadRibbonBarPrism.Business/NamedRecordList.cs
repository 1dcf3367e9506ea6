using System;
using Csla;
using Csla.Serialization;
using RadRibbonBarPrism.Dal;

namespace RadRibbonBarPrism.Business
{
  /// <summary>
  /// Read-only list of every row of the table behind entity E, each loaded into a C through its
  /// child fetch.
  /// </summary>
  [Serializable]
  public abstract class NamedRecordList<T, C, E> : ReadOnlyListBase<T, C>
    where T : NamedRecordList<T, C, E>
    where E : class
  {
    protected void DataPortal_Fetch()
    {
      using (var ctx = new RadRibbonBarPrismEntities())
      {
        foreach (var data in ctx.CreateObjectSet<E>())
          Add(DataPortal.FetchChild<C>(data));
      }
    }
  }
}
