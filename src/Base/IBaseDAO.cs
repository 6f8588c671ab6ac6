/*
 * Generic data-access contract keyed by an entity type and an id type, which each entity-specific
 * DAO interface extends. It pairs queries, some taking a Boolean lazyState flag, with write
 * methods that each come in two overloads: one plain and one taking a TransactionState.
 */
using System;
using System.Collections.Generic;
using DAOInterfaces.Transactions;

namespace DAOInterfaces.Base
{
    public interface IBaseDAO<EntityType, IdType>
    {
        IList<EntityType> SelectAll();
        IList<EntityType> SelectAll(Boolean lazyState);
        /// <summary>
        /// Takes a row limit max along with the lazyState flag.
        /// </summary>
        IList<EntityType> SelectAllByResulftMax(Boolean lazyState, int max);

        IList<EntityType> SelectPropertyValueEqual(String PropertyName, Object eq_Value);
        IList<EntityType> SelectPropertyValueLike(String PropertyName, Object like_Value, Boolean lazyState);
        IList<EntityType> SelectPropertyValueEqual(String PropertyName, Object eq_Value, Boolean lazyState);

        EntityType SelectById(IdType id);
        EntityType SelectById(IdType id, Boolean lazyState);
        void Save(EntityType entity);
        void Save(EntityType entity,TransactionState state);
        void Update(EntityType entity);
        void Update(EntityType entity, TransactionState state);
        void SaveOrUpdate(EntityType entity);
        void SaveOrUpdate(EntityType entity, TransactionState state);
        void Delete(EntityType entity);
        void Delete(EntityType entity, TransactionState state);
    }
}
