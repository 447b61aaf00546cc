/*
 * Context contract: delete an object, or apply a change-tracked entity's changes.
 */
using MileLio.Commons;

namespace MileLio.Entities
{
    public interface IContext
    {
        void DeleteObject(object entity);

        void ApplyChanges<TEntity>(TEntity entity) where TEntity : IObjectWithChangeTracker;
    }
}
