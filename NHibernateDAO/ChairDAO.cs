/*
 * Inherits every query and write from BaseDAO for ChairEntity with int keys.
 */
using DAOInterfaces;
using Entities;

namespace NHibernateDAO
{
    public class ChairDAO : BaseDAO<ChairEntity, int>, IChairDAO
    {
    }
}
