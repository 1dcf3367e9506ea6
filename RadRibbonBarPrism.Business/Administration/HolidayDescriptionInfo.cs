/*
 * Holds one holiday description as a read-only CSLA business object. CSLA's child data portal
 * calls Child_Fetch with a data-access HolidayDescription row. Child_Fetch copies the row's id,
 * name and active flag into registered managed properties. The public properties expose those
 * values with getters only, so the object does not change after it is fetched.
 */
using Csla;
using Csla.Serialization;
using System;
using RadRibbonBarPrism.Dal;

namespace RadRibbonBarPrism.Business.Administration
{
    [Serializable()]
    public class HolidayDescriptionInfo : ReadOnlyBase<HolidayDescriptionInfo>
    {
        #region " Business Methods "

        /// <summary>
        /// The lambda registers this property under the name Id, not under the longer field name.
        /// </summary>
        public static readonly PropertyInfo<System.Int32> HolidayDescriptionIdProperty = RegisterProperty<System.Int32>(c => c.Id);
        public System.Int32 Id
        {
            get { return GetProperty(HolidayDescriptionIdProperty); }
        }

        public static readonly PropertyInfo<System.String> HolidayDescriptionNameProperty = RegisterProperty<System.String>(c => c.Name);
        public System.String Name
        {
            get { return GetProperty(HolidayDescriptionNameProperty); }
        }

        public static readonly PropertyInfo<System.Boolean> IsActiveProperty = RegisterProperty<System.Boolean>(c => c.IsActive);
        public System.Boolean IsActive
        {
            get { return GetProperty(IsActiveProperty); }
        }
        #endregion

        #region " Data Access "

        /// <summary>
        /// LoadProperty sets values without authorization checks or rule runs, which is needed here
        /// because none of these properties has a setter.
        /// </summary>
        private void Child_Fetch(HolidayDescription data)
        {
            LoadProperty(HolidayDescriptionIdProperty, data.HolidayDescriptionId);
            LoadProperty(HolidayDescriptionNameProperty, data.HolidayDescriptionName);
            LoadProperty(IsActiveProperty, data.IsActive);
        }
        #endregion
    }
}
