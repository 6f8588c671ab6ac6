/*
 * Employee queries on top of BaseDAO. Most filter through Where, while a few query the session
 * directly for a picture projection, an existence check, and a subquery against UserEntity.
 */
using System.Collections.Generic;
using System.Linq;
using DAOInterfaces;
using Entities;

namespace NHibernateDAO
{
    public class EmployeeDAO : BaseDAO<EmployeeEntity, int>, IEmployeeDAO
    {
        public IList<EmployeeEntity> SelectEmployeeByGroupState(int groupState) => Where(e => e.GroupState == groupState);

        public IList<EmployeeEntity> SelectEmployeeByGroupId(int groupId) => Where(e => e.Group.Id == groupId);

        public IList<EmployeeEntity> SelectAllNotPicture() => SelectAll();

        /// <summary>
        /// The subquery keeps only employees whom no UserEntity references through its Employee
        /// property.
        /// </summary>
        public IList<EmployeeEntity> SelectAllNotHasAccount() => Where(e => !Session.Query<UserEntity>().Any(u => u.Employee.Id == e.Id));

        /// <summary>
        /// Fetches only the Picture column; the result is null when the id is unknown or the stored
        /// picture is null.
        /// </summary>
        public byte[] ByPictureOfEmployeeSelect(int id)
            => Session.Query<EmployeeEntity>().Where(e => e.Id == id).Select(e => e.Picture).FirstOrDefault();

        /// <summary>
        /// Answers with a database existence check and does not load the entity.
        /// </summary>
        public bool FindEmployeeExist(int id) => Session.Query<EmployeeEntity>().Any(e => e.Id == id);

        public IList<EmployeeEntity> SelectAllWithIdAndFullName() => SelectAll();

        public EmployeeEntity SelectByIdWithNoPicture(int id) => SelectById(id);

        /// <summary>
        /// An id of 0 turns the id filter off; the three text filters are case-insensitive
        /// substring matches, so (0, "sm", "", "") looks for last names containing sm in any case.
        /// </summary>
        public IList<EmployeeEntity> SelectEmployeeWithNoPicture(int id, string lastname, string firstname, string idcard)
            => Where(e => (id == 0 || e.Id == id) && e.LastName.ToLower().Contains(lastname.ToLower())
                && e.FirstName.ToLower().Contains(firstname.ToLower()) && e.IdCard.ToLower().Contains(idcard.ToLower()));

        /// <summary>
        /// Runs the same search with the id filter turned off by passing 0.
        /// </summary>
        public IList<EmployeeEntity> SelectEmployeeWithNoPictureByInfo(string lastname, string firstname, string idcard)
            => SelectEmployeeWithNoPicture(0, lastname, firstname, idcard);

        public IList<EmployeeEntity> SelectEmployeeByGroupStateWithNoPicture(int groupState) => SelectEmployeeByGroupState(groupState);
    }
}
