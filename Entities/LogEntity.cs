/*
 * Integer-keyed record that carries only a DateTime Date.
 */
using System;

namespace Entities
{
    public class LogEntity
    {
        public virtual int Id { get; set; }
        public virtual DateTime Date { get; set; }
    }
}
