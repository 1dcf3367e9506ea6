/*
 * Defines a read-only list of the products under a tax product, together with its item type. Each
 * TaxProductProductInfo copies the id, name and active flag from a Product entity in Child_Fetch,
 * matching ProductTypeProductInfo field for field.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Csla;
using Csla.Serialization;
using RadRibbonBarPrism.Dal;

namespace RadRibbonBarPrism.Business.Operations
{
  /// <summary>
  /// Read-only list of the products under a tax product; it has no fetch method of its own.
  /// </summary>
  [Serializable]
  public class TaxProductProducts : ReadOnlyListBase<TaxProductProducts, TaxProductProductInfo>
  {
    #region Factory Methods


    public TaxProductProducts()
    { }
 
    #endregion
  }

  /// <summary>
  /// Item type of TaxProductProducts. Its values are set only while fetching, because its
  /// properties expose getters alone.
  /// </summary>
  [Serializable]
  public class TaxProductProductInfo : ReadOnlyBase<TaxProductProductInfo>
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
    /// Called by the child data portal with a Product entity. LoadProperty fills the fields without
    /// running rules.
    /// </summary>
    private void Child_Fetch(Product data)
    {
      LoadProperty(IdProperty, data.ProductId);
      LoadProperty(NameProperty, data.ProductName);
      LoadProperty(IsActiveProperty, data.IsActive);
    }

    #endregion
  }
  
}
