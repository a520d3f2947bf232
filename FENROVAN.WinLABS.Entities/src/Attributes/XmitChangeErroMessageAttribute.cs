/*
 * Declares an attribute that stores one text description, set by its constructor and later
 * writable.
 */
using System;

namespace FENROVAN.WinLABS.Entities.Attributes
{
    public class XmitChangeErroMessageAttribute : Attribute
    {
        public XmitChangeErroMessageAttribute(String description)
        {
            Description = description;
        }

        public String Description { get; set; }
    }
}
