/*
 * Place schedule split into regular and special lists of WorkTimeEntity.
 */
using System.Collections.Generic;

namespace Client.MasterDelivery.Models
{
    public class WorkTimes
    {
        public ICollection<WorkTimeEntity> Regular { get; set; }
        public ICollection<WorkTimeEntity> Special { get; set; }
    }
}
