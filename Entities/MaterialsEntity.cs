/*
 * Named record referenced by additional material and ExpenseLabo rows.
 */
namespace Entities
{
    public class MaterialsEntity
    {
        public virtual int Id { get; set; }
        public virtual string Name { get; set; }
    }
}
