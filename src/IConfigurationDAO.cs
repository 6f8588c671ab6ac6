/*
 * Declares the DAO for ConfigurationEntity with integer ids, adding lookup by name, license-key
 * queries and deletion, and a combined delete-and-update keyed by configuration name.
 */
using System;
using System.Collections.Generic;
using DAOInterfaces.Base;
using DAOInterfaces.Transactions;
using Entities;

namespace DAOInterfaces
{
    public interface IConfigurationDAO : IBaseDAO<ConfigurationEntity, int>
    {
        ConfigurationEntity SelectByName(string name);
        IList<ConfigurationEntity> SelectAllPartLicenseKey(string licensekey_name);
        void DeleteLicenseKey(String name, TransactionState state);

        void DeleteAndUpdateConfigurationByConfigName(String configName,String value);
    }
}
