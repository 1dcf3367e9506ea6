/*
 * Generic CSLA base for editable records that share five fields. T is the derived class itself, so
 * the registered properties belong to that type. Derived fetch methods call LoadRecord with their
 * row's columns and, where a record owns a read-only child list, LoadChildren to build it.
 */
using System;
using System.Collections;
using Csla;
using Csla.Serialization;

namespace RadRibbonBarPrism.Business
{
  /// <summary>
  /// Editable record with the fields that the named tables share: id, name, whether it is active,
  /// and when and by whom it last changed.
  /// </summary>
  [Serializable]
  public abstract class NamedRecordEdit<T> : BusinessBase<T>
    where T : NamedRecordEdit<T>
  {
    /// <summary>
    /// Id has no setter, so it gets a value only through LoadRecord.
    /// </summary>
    public static readonly PropertyInfo<int> IdProperty = RegisterProperty<int>(c => c.Id);
    public int Id
    {
      get { return GetProperty(IdProperty); }
    }
    public static readonly PropertyInfo<string> NameProperty = RegisterProperty<string>(c => c.Name);
    public string Name
    {
      get { return GetProperty(NameProperty); }
      set { SetProperty(NameProperty, value); }
    }
    public static readonly PropertyInfo<bool> IsActiveProperty = RegisterProperty<bool>(c => c.IsActive);
    public bool IsActive
    {
      get { return GetProperty(IsActiveProperty); }
      set { SetProperty(IsActiveProperty, value); }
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
    /// Uses LoadProperty, so no rules run and the fetch does not mark the object changed.
    /// </summary>
    protected void LoadRecord(int id, string name, bool isActive, DateTime modifiedDate, string lastChangedBy)
    {
      LoadProperty(IdProperty, id);
      LoadProperty(NameProperty, name);
      LoadProperty(IsActiveProperty, isActive);
      LoadProperty(ModifiedDateProperty, modifiedDate);
      LoadProperty(LastChangedByProperty, lastChangedBy);
    }

    /// <summary>
    /// C is unconstrained. Each row goes to DataPortal.FetchChild of C, which runs the Child_Fetch
    /// of C that takes the row's type. For example, each ProfitCenter row of a major profit center
    /// becomes one info object.
    /// </summary>
    protected void LoadChildren<L, C>(PropertyInfo<L> property, IEnumerable rows)
      where L : ReadOnlyListBase<L, C>, new()
    {
      var children = new L();
      foreach (var row in rows)
        children.Add(DataPortal.FetchChild<C>(row));
      // Runs even when rows is empty, so the property ends up holding a list, never null.
      LoadProperty(property, children);
    }
  }
}
