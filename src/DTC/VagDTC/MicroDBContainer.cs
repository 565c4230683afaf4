/*
 * One deserialized container entry: a base-variant flag, project and ASAM name lists, and its
 * event items.
 */
using System.Collections.Generic;

namespace CaltaZo.DTC.VagDTC
{
    class MicroDBContainer
    {
        public bool IsBaseVariant { get; set; }
        public List<string> Projects { get; set; }
        public List<string> ASAMCollection { get; set; }
        public List<VagMicroItem> EventsCollection { get; set; }
    }
}
