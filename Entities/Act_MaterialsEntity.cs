/*
 * Record whose identity and only data is a composite Act_MaterialsPK key.
 */
using Entities.PrimaryKeys;

namespace Entities
{
    public class Act_MaterialsEntity
    {
        public virtual Act_MaterialsPK Id { get; set; }
    }
}
