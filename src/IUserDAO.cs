/*
 * Declares the UserEntity DAO, adding login by username and password, a lookup by group id and a
 * connection count.
 */
using System.Collections.Generic;
using DAOInterfaces.Base;
using DAOInterfaces.Transactions;
using Entities;

namespace DAOInterfaces
{
    public interface IUserDAO : IBaseDAO<UserEntity, int>
    {
        UserEntity LogIn(string username, string password);
        IList<UserEntity> SelectUserWithIdByGroupID(int groupID);
        int SelectCountCurrentConnection();
    }
}
