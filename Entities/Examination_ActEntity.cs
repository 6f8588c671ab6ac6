/*
 * Dated act within one examination, carrying a Status number, a CommonAct flag, a ParamAct and an
 * employee; Examination_ActDAO filters on these fields.
 */
using System;

namespace Entities
{
    public class Examination_ActEntity
    {
        public virtual int Id { get; set; }
        public virtual DateTime Date { get; set; }
        public virtual int Status { get; set; }
        public virtual bool CommonAct { get; set; }
        public virtual ExaminationEntity Examination { get; set; }
        public virtual ParamActEntity ParamAct { get; set; }
        public virtual EmployeeEntity Employee { get; set; }
    }
}
