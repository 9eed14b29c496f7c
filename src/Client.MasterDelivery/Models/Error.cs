/*
 * Shapes for error replies: Error holds a location path, a message and a type, while ErrorResponse
 * keeps its errors as untyped objects.
 */
using System.Collections.Generic;

namespace Client.MasterDelivery.Models
{
    public class Error
    {
        public ICollection<string> loc { get; set; }
        public string msg { get; set; }
        public string type { get; set; }
    }
    
    public class ErrorResponse
    {
        public ICollection<object> Errors { get; set; }
    }
}
