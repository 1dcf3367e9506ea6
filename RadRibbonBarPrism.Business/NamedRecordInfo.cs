using System;
using Csla;
using Csla.Serialization;

namespace RadRibbonBarPrism.Business
{
  /// <summary>
  /// One row of a list of named records, with its id, its name and whether it is active.
  /// </summary>
  [Serializable]
  public abstract class NamedRecordInfo<T> : ReadOnlyBase<T>
    where T : NamedRecordInfo<T>
  {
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

    protected void LoadRecord(int id, string name, bool isActive)
    {
      LoadProperty(IdProperty, id);
      LoadProperty(NameProperty, name);
      LoadProperty(IsActiveProperty, isActive);
    }
  }
}
