/*
 * Looks up users by credentials or by group, and counts the live database connections.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DAOInterfaces;
using Entities;

namespace NHibernateDAO
{
    public class UserDAO : BaseDAO<UserEntity, int>, IUserDAO
    {
        /// <summary>
        /// Both fields must match exactly; returns null when no user matches.
        /// </summary>
        public UserEntity LogIn(string username, string password) => Where(e => e.UserName == username && e.Password == password).FirstOrDefault();

        public IList<UserEntity> SelectUserWithIdByGroupID(int groupID) => Where(e => e.Group.Id == groupID);

        /// <summary>
        /// count(*) comes back as a 64-bit value, hence Convert. The count includes this program's
        /// own connection.
        /// </summary>
        public int SelectCountCurrentConnection()
            => Convert.ToInt32(Session.CreateSQLQuery("select count(*) from pg_stat_activity where datname = current_database()").UniqueResult());
    }
}
