/*
 * Associates one user code with a list of notification text strings.
 */
using System.Collections.Generic;

namespace PriviNix.Dto
{
    public class NotificationDto
    {
        public string UserCode { get; set; }
        public List<string> Notifications { get; set; }
    }
}
