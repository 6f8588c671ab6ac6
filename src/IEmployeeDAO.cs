/*
 * Declares the DAO for EmployeeEntity with integer ids. It adds lookups by group state or group
 * id, searches by id, last name, first name and id card, and an existence check by id.
 */
using System.Collections.Generic;
using DAOInterfaces.Base;
using DAOInterfaces.Transactions;
using Entities;

namespace DAOInterfaces
{
    public interface IEmployeeDAO : IBaseDAO<EmployeeEntity, int>
    {
        IList<EmployeeEntity> SelectEmployeeByGroupState(int groupState);
        IList<EmployeeEntity> SelectEmployeeByGroupId(int groupId);
        IList<EmployeeEntity> SelectAllNotPicture();
        IList<EmployeeEntity> SelectAllNotHasAccount();
        /// <summary>
        /// Returns the picture as raw bytes rather than as an entity.
        /// </summary>
        byte[] ByPictureOfEmployeeSelect(int id);
        bool FindEmployeeExist(int id);
        IList<EmployeeEntity> SelectAllWithIdAndFullName();
        EmployeeEntity SelectByIdWithNoPicture(int id);
        IList<EmployeeEntity> SelectEmployeeWithNoPicture(int id, string lastname, string firstname, string idcard);
        IList<EmployeeEntity> SelectEmployeeWithNoPictureByInfo(string lastname, string firstname, string idcard);
        IList<EmployeeEntity> SelectEmployeeByGroupStateWithNoPicture(int groupState); 

    }
}
