/*
 * Describes a message template: display and internal name, sending phone number ID, body text and
 * variable names. Variables starts as an empty list rather than null.
 */
using System;
using System.Collections.Generic;

namespace MileLio.Entities.PresentationModelDefinitions.Sailbot
{
    public class HsmTemplate
    {
        public List<String> Variables { get; set; } = new List<String>();
        public string DisplayName { get; set; }
        public string PhoneNumberId { get; set; }
        public string Name { get; set; }
        public string Body { get; set; }
    }
}
