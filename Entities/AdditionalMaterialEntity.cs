/*
 * Dated record tied to one MaterialsEntity; AdditionalMaterialDAO filters on both fields.
 */
using System;

namespace Entities
{
    public class AdditionalMaterialEntity
    {
        public virtual int Id { get; set; }
        public virtual MaterialsEntity Materials { get; set; }
        public virtual DateTime Date { get; set; }
    }
}
