// Stand-in for the Volo.Abp.Ddd.Domain package, which the registry does not serve: only the
// members that the Production module calls, written from its callers.
using System.Threading.Tasks;
using Volo.Abp.Domain.Entities;
using Volo.Abp.Modularity;

namespace Volo.Abp.Domain
{
    /// <summary>
    /// The DDD domain layer module that ProductionDomainModule depends on. It adds no services.
    /// </summary>
    public class AbpDddDomainModule : AbpModule
    {
    }
}

namespace Volo.Abp.Domain.Entities
{
    /// <summary>
    /// An entity identified by a key of type TKey.
    /// </summary>
    public abstract class Entity<TKey>
    {
        public virtual TKey Id { get; protected set; }

        /// <summary>
        /// For serialization.
        /// </summary>
        protected Entity()
        {
        }

        protected Entity(TKey id)
        {
            Id = id;
        }
    }
}

namespace Volo.Abp.Domain.Entities.Auditing
{
    /// <summary>
    /// An entity that records its creation.
    /// </summary>
    public abstract class CreationAuditedEntity<TKey> : Entity<TKey>
    {
        protected CreationAuditedEntity()
        {
        }

        protected CreationAuditedEntity(TKey id) : base(id)
        {
        }
    }

    /// <summary>
    /// An entity that records its creation, changes and deletion.
    /// </summary>
    public abstract class FullAuditedEntity<TKey> : Entity<TKey>
    {
        protected FullAuditedEntity()
        {
        }

        protected FullAuditedEntity(TKey id) : base(id)
        {
        }
    }

    /// <summary>
    /// A fully audited entity that is loaded and saved on its own.
    /// </summary>
    public abstract class FullAuditedAggregateRoot<TKey> : Entity<TKey>
    {
        protected FullAuditedAggregateRoot()
        {
        }

        protected FullAuditedAggregateRoot(TKey id) : base(id)
        {
        }
    }
}

namespace Volo.Abp.Domain.Repositories
{
    /// <summary>
    /// Stores entities of type TEntity.
    /// </summary>
    public interface IRepository<TEntity, TKey>
        where TEntity : Entity<TKey>
    {
        /// <summary>
        /// Adds the entity to the store and returns it.
        /// </summary>
        Task<TEntity> InsertAsync(TEntity entity);
    }
}
