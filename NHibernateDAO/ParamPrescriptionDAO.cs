/*
 * Queries prescription templates by code and name text, by exact code, or by examine type.
 */
using System.Collections.Generic;
using System.Linq;
using DAOInterfaces;
using Entities;

namespace NHibernateDAO
{
    public class ParamPrescriptionDAO : BaseDAO<ParamPrescriptionEntity, int>, IParamPrescriptionDAO
    {
        /// <summary>
        /// Both texts must be contained, ignoring case. An empty string matches any non-null value.
        /// </summary>
        public IList<ParamPrescriptionEntity> SearchParamPrescription(string code, string name)
            => Where(e => e.Code.ToLower().Contains(code.ToLower()) && e.Name.ToLower().Contains(name.ToLower()));

        /// <summary>
        /// Returns null when no template has exactly this code.
        /// </summary>
        public ParamPrescriptionEntity SelectByCode(string code) => Where(e => e.Code == code).FirstOrDefault();

        public IList<ParamPrescriptionEntity> SearchParamPrescriptionInExamineType(int id) => Where(e => e.ExamineType.Id == id);
    }
}
