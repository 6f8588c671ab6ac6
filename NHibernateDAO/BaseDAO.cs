/*
 * Generic NHibernate data access that every DAO class here derives from. Reads go through the
 * session that NHibernateDAOFactory exposes, either as LINQ queries through Where or as criteria
 * queries through List. Writes go through Write, which wraps each change in TransactionManager
 * calls. Read methods take a lazyState flag: false makes Load initialize each entity-typed
 * property of the results, and true returns them as NHibernate loaded them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using DAOInterfaces;
using DAOInterfaces.Base;
using DAOInterfaces.Transactions;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.Metadata;

namespace NHibernateDAO
{
    public class BaseDAO<EntityType, IdType> : IBaseDAO<EntityType, IdType>
    {
        /// <summary>
        /// Read on each access, so a DAO works on whatever session NHibernateDAOFactory exposes at
        /// call time.
        /// </summary>
        protected ISession Session => NHibernateDAOFactory.Session;

        /// <summary>
        /// ToList runs the query at once; the predicate must be translatable by NHibernate's LINQ
        /// provider, not arbitrary C#.
        /// </summary>
        protected IList<EntityType> Where(Expression<Func<EntityType, bool>> predicate) => Session.Query<EntityType>().Where(predicate).ToList();

        /// <summary>
        /// With lazyState false, walks the mapped properties of EntityType and initializes every
        /// entity-typed property on every entity in the list; collection properties are not entity
        /// types and stay as loaded. With lazyState true the loop never runs. The same list
        /// instance is returned.
        /// </summary>
        protected IList<EntityType> Load(IList<EntityType> list, Boolean lazyState)
        {
            IClassMetadata metadata = Session.SessionFactory.GetClassMetadata(typeof(EntityType));
            for (int i = 0; !lazyState && i < metadata.PropertyNames.Length; i++)
            {
                if (metadata.PropertyTypes[i].IsEntityType)
                {
                    foreach (EntityType entity in list)
                    {
                        NHibernateUtil.Initialize(metadata.GetPropertyValue(entity, metadata.PropertyNames[i]));
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Shared criteria path: a null criterion means no filter, and a max of 0 or less means no
        /// row limit, so SelectAllByResulftMax(false, 10) yields at most ten rows with their
        /// references initialized.
        /// </summary>
        private IList<EntityType> List(ICriterion criterion, Boolean lazyState, int max)
        {
            ICriteria criteria = Session.CreateCriteria(typeof(EntityType));
            if (criterion != null)
            {
                criteria.Add(criterion);
            }
            if (max > 0)
            {
                criteria.SetMaxResults(max);
            }
            return Load(criteria.List<EntityType>(), lazyState);
        }

        public IList<EntityType> SelectAll() => SelectAll(true);

        public IList<EntityType> SelectAll(Boolean lazyState) => List(null, lazyState, 0);

        public IList<EntityType> SelectAllByResulftMax(Boolean lazyState, int max) => List(null, lazyState, max);

        public IList<EntityType> SelectPropertyValueEqual(String PropertyName, Object eq_Value) => SelectPropertyValueEqual(PropertyName, eq_Value, true);

        /// <summary>
        /// Case-insensitive match anywhere in the property, so "ar" finds both "Mary" and "ARM";
        /// like_Value must be non-null because ToString is called on it, and PropertyName must be a
        /// mapped property name.
        /// </summary>
        public IList<EntityType> SelectPropertyValueLike(String PropertyName, Object like_Value, Boolean lazyState)
            => List(Restrictions.InsensitiveLike(PropertyName, like_Value.ToString(), MatchMode.Anywhere), lazyState, 0);

        public IList<EntityType> SelectPropertyValueEqual(String PropertyName, Object eq_Value, Boolean lazyState)
            => List(Restrictions.Eq(PropertyName, eq_Value), lazyState, 0);

        public EntityType SelectById(IdType id) => SelectById(id, true);

        /// <summary>
        /// Session.Get returns null when no row has this id, and that null is returned without
        /// calling Load.
        /// </summary>
        public EntityType SelectById(IdType id, Boolean lazyState)
        {
            EntityType entity = Session.Get<EntityType>(id);
            return entity == null ? entity : Load(new List<EntityType> { entity }, lazyState)[0];
        }

        /// <summary>
        /// A null state begins and commits around write; Begin only begins, leaving the commit to a
        /// later call; End only commits a transaction begun earlier; any other value does neither.
        /// An exception from write or from the commit rolls back and then rethrows the same
        /// exception.
        /// </summary>
        protected void Write(Action write, TransactionState? state)
        {
            TransactionManager manager = TransactionManager.getTransactionManager();
            if (state == null || state == TransactionState.Begin)
            {
                manager.BeginTransaction();
            }
            try
            {
                write();
                if (state == null || state == TransactionState.End)
                {
                    manager.CommitTransaction();
                }
            }
            catch
            {
                manager.RollbackTransaction();
                throw;
            }
        }

        /// <summary>
        /// Each overload without a state is a complete begin-and-commit unit; the overloads taking
        /// a state let several writes share one transaction, for example Save(a, Begin) followed by
        /// Update(b, End).
        /// </summary>
        public void Save(EntityType entity) => Write(() => Session.Save(entity), null);

        public void Save(EntityType entity, TransactionState state) => Write(() => Session.Save(entity), state);

        public void Update(EntityType entity) => Write(() => Session.Update(entity), null);

        public void Update(EntityType entity, TransactionState state) => Write(() => Session.Update(entity), state);

        public void SaveOrUpdate(EntityType entity) => Write(() => Session.SaveOrUpdate(entity), null);

        public void SaveOrUpdate(EntityType entity, TransactionState state) => Write(() => Session.SaveOrUpdate(entity), state);

        public void Delete(EntityType entity) => Write(() => Session.Delete(entity), null);

        public void Delete(EntityType entity, TransactionState state) => Write(() => Session.Delete(entity), state);
    }
}
