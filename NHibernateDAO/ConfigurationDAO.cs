/*
 * Configuration name/value storage with lookups by exact name or name prefix, plus deletes and
 * replacements that run through BaseDAO's Write transaction handling.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DAOInterfaces;
using Entities;

namespace NHibernateDAO
{
    public class ConfigurationDAO : BaseDAO<ConfigurationEntity, int>, IConfigurationDAO
    {
        /// <summary>
        /// Returns null when no entry has this name; when there are duplicates, it returns
        /// whichever row comes first.
        /// </summary>
        public ConfigurationEntity SelectByName(string name) => Where(e => e.Name == name).FirstOrDefault();

        public IList<ConfigurationEntity> SelectAllPartLicenseKey(string licensekey_name) => Where(e => e.Name.StartsWith(licensekey_name));

        /// <summary>
        /// Selects and deletes every entry whose Name starts with name inside one Write call, so
        /// the transaction behaviour follows state.
        /// </summary>
        public void DeleteLicenseKey(String name, TransactionState state)
        {
            Write(() =>
            {
                foreach (ConfigurationEntity entity in SelectAllPartLicenseKey(name))
                {
                    Session.Delete(entity);
                }
            }, state);
        }

        /// <summary>
        /// Deletes every row named configName and saves one new row in the same begin-and-commit
        /// unit, so duplicates collapse into a single entry, and a failure rolls back both steps.
        /// </summary>
        public void DeleteAndUpdateConfigurationByConfigName(String configName, String value)
        {
            Write(() =>
            {
                foreach (ConfigurationEntity entity in SelectPropertyValueEqual("Name", configName))
                {
                    Session.Delete(entity);
                }
                Session.Save(new ConfigurationEntity { Name = configName, Value = value });
            }, null);
        }
    }
}
