using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using FENROVAN.WinLABS.Business.AttributeServices;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Common.Deployment;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business
{
    /// <summary>
    /// Service Class: For Retrieval of Attribute Values defined for a Entity Class.
    /// </summary>
    public class AttributeService : BaseService, IAttributeService
    {
        readonly AttributeLookupService _attributeLookupService = null;
        readonly IAttributeFactory _attributeFactory = null;

        /// <param name="config"></param>
        /// <param name="attributeLookupService"> instance implementing lookup service for transmittal lookup </param>
        /// <param name="attributeFactory"></param>
        public AttributeService(IConfiguration config, FENROVAN.WinLABS.Business.AttributeServices.AttributeLookupService attributeLookupService, IAttributeFactory attributeFactory) : base(config)
        {
            _attributeLookupService = attributeLookupService;
            _attributeFactory = attributeFactory;
        }

        /// <summary>
        ///  Main method for retrieving the attribute value from a Entity object. This method  is    
        ///  invoked from XmitChangeService class. 
        /// </summary>
        /// <typeparam name="TEntity"></typeparam>
        /// <param name="entities">Center entity from which the attributes are to be retrieved</param>
        /// <returns>List of transmittal code values for a Entity</returns>
        public List<TransmittalCodeValue> GetAttributes<TEntity>(List<TEntity> entities) where TEntity : EntityBase
        {
            // 1. First, generate list of a) Attribute, b) PropertyInfo that is defined for TEntity
            PropertyInfo[] infos = typeof(TEntity).GetProperties();
            // Only properties for which the factory returns a transmit configuration become
            // buckets; the others are never read or sent.
            List<Bucket> lookups = new List<Bucket>();

            // if you have no transmittalcode attribute defined for a prop, no point including it, so just get a list of 
            // things to pay attention to
            var any = entities.FirstOrDefault();
            // The configuration is looked up on the first entity only and reused for every entity
            // in the list. An empty list yields no buckets and an empty result.
            if (any != null)
            {
                foreach (PropertyInfo info in infos)
                {
                    var tattr = _attributeFactory.GetTransmitConfiguration(any, info.Name);
                    if (tattr != null)
                    {
                        lookups.Add(new Bucket(info, tattr));
                    }
                }
            }

            // 2. Second, for each attribute, generate the list of TransmittalCodeValue objects
            _attributeLookupService.PrepareFor<TEntity>(entities);
            Console.WriteLine("Entities: " + entities.Count + ", Properties: " + lookups.Count);
            List<TransmittalCodeValue> list = new List<TransmittalCodeValue>();
            foreach (TEntity entity in entities) // go through each entity
            {
                // handle the attributes on this entity, then lookups

                List<TransmittalCodeValue> entityValues = new List<TransmittalCodeValue>();


                TransmittalCodeValue pkvalue = null;
                foreach (Bucket bucket in lookups)
                {
                    TransmittalCodeAttribute attribute = bucket.Attribute;
                    PropertyInfo property = bucket.Property;
                    TransmittalCodeValue value = new TransmittalCodeValue(attribute);
                    // The raw property value is kept as is; padding and date or number formatting
                    // happen later in GetFormattedValue.
                    value.Value = property.GetValue(entity, null);
                    entityValues.Add(value); // Add the simple attribute

                    // check for lookups
                    List<TransmittalCodeValue> subattributes = _attributeLookupService.GetLookups<TEntity>(property, entity);
                    if (subattributes != null && subattributes.Count > 0)
                    {
                        entityValues.AddRange(subattributes);
                    }
                    // Is it the primary key entry?
                    if (value.TransmittalCodeAttribute.IsKeyPropety)
                    {
                        pkvalue = value;
                    }
                }
                // One of these is required.  should always exist, otherwise the metadata is wrong
                if (pkvalue == null)
                {
                    // Each entity needs exactly one key record to hang its children on. Without
                    // one the whole batch fails rather than sending fields with no parent.
                    throw new Exception("Primary Key not found");
                }

                // prepare the 2 piles
                list.Add(pkvalue);

                // now connect them
                foreach (TransmittalCodeValue value in entityValues)
                {
                    // Key values are skipped so the key is never added as its own child.
                    if (!value.TransmittalCodeAttribute.IsKeyPropety)
                    {
                        value.Parent = pkvalue;
                        pkvalue.AddChild(value);
                    }
                }

            } // next entity

            return list;
        }

        /// <summary>
        /// Set of code values / fixed width values for PERSON, PERSON-NAME or PERSON-PHONE entitiesm, in PE/FI format
        /// </summary>
        /// <param name="attributes"></param>
        /// <returns></returns>
        public string GetTransmittalKeyValue(List<TransmittalCodeValue> attributes)
        {
            // generate transmittalkey data as a string

            // SAME as IProvider<T>.GetTransmittalKeyValue         
            StringBuilder sb = new StringBuilder();
            // Parents are ordered by TransmittalEntityOrder and their children by
            // TransmittalFieldOrder. Each line is "code:value", for example "0140:+0000017330".
            foreach (TransmittalCodeValue x in attributes.OrderBy(x => x.TransmittalCodeAttribute.TransmittalEntityOrder))
            {
                sb.AppendLine(string.Format("{0}:{1}", x.TransmittalCode, GetFormattedValue(x, x.Value)));
                foreach (TransmittalCodeValue c in x.Children.OrderBy(y => y.TransmittalCodeAttribute.TransmittalFieldOrder))
                {
                    sb.AppendLine(string.Format("{0}:{1}", c.TransmittalCode, GetFormattedValue(c, c.Value)));
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Set of code values / fixed width values for TRN (tournament AS), in PE/FI format
        /// </summary>
        /// <param name="attributes"></param>
        /// <returns></returns>
        public string GetAssociationKeyValue(List<TransmittalCodeValue> attributes)
        {
            // generate transmittalkey data as a string

            // will have a different attribute - ass EntityOrder, AssField Order

            // SAME as IProvider<T>.GetTransmittalKeyValue         
            StringBuilder sb = new StringBuilder();
            // NOTE: use/check value of AssociationEntitOrder and AssociationFieldOrder
            // to get those values

            foreach (TransmittalCodeValue x in attributes.OrderBy(x => x.TransmittalCodeAttribute.AssociationEntityOrder))
            {
                sb.AppendLine(string.Format("{0}:{1}", x.TransmittalCode, GetFormattedValue(x, x.Value)));
                foreach (TransmittalCodeValue c in x.Children.OrderBy(y => y.TransmittalCodeAttribute.AssociationFieldOrder))
                {
                    // For the codes listed below the formatted value is printed without its "+"
                    // sign. A "-" sign is left in place, so those fields become one character
                    // shorter only when the value is positive.
                    switch (c.TransmittalCode)
                    {
                        case "0140":
                            sb.AppendLine(string.Format("{0}:{1}", c.TransmittalCode, GetFormattedValue(c, c.Value).Replace("+", "")));
                            break;
                        case "0152":
                            sb.AppendLine(string.Format("{0}:{1}", c.TransmittalCode, GetFormattedValue(c, c.Value).Replace("+", "")));
                            break;
                        case "0164":
                            sb.AppendLine(string.Format("{0}:{1}", c.TransmittalCode, GetFormattedValue(c, c.Value).Replace("+", "")));
                            break;
                        case "0176":
                            sb.AppendLine(string.Format("{0}:{1}", c.TransmittalCode, GetFormattedValue(c, c.Value).Replace("+", "")));
                            break;
                        case "0186":
                            sb.AppendLine(string.Format("{0}:{1}", c.TransmittalCode, GetFormattedValue(c, c.Value).Replace("+", "")));
                            break;
                        case "0187":
                            sb.AppendLine(string.Format("{0}:{1}", c.TransmittalCode, GetFormattedValue(c, c.Value).Replace("+", "")));
                            break;
                        default:
                            sb.AppendLine(string.Format("{0}:{1}", c.TransmittalCode, GetFormattedValue(c, c.Value)));
                            break;
                    }
                }
            }
            return sb.ToString();

        }

        /// <summary>
        /// Get formatted value as associated in lookup attributes satisfying the provided lookup condition.
        /// </summary>
        /// <param name="attribute"> object containing the lookup information  </param>
        /// <param name="value"> value for which the tranmittal code value is needed.</param>
        /// <returns>Value formatted for transmittal as a string</returns>
        public string GetFormattedValue(TransmittalCodeValue attribute, object value)
        {
            // just a convenience method in case you want to report on a value wothout providing the 
            // value in the
            return GetFormattedValue(attribute.TransmittalCodeAttribute, value);
        }

        /// <summary>
        /// Format what is found in "value" using the attribute's type information.
        /// </summary>
        /// <param name="attribute"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public string GetFormattedValue(BaseTransmittalCodeAttribute attribute, object value)
        {
            string formattedValue = string.Empty;

            // nulls may mean an error, or may nave no value at all
            // so return empty string
            if (value == null)
            {
                // A null value always prints as an empty field, with no padding applied.
                return formattedValue;
            }

            // format using the datatype
            TypeCode tc = System.Type.GetTypeCode(value.GetType());
            switch (tc)
            {
                case TypeCode.Int64:
                    // It is required that the same pad be applied for all criteria fields 
                    // all records with a 'CJ0' etc when a criteria is undefined
                    if ((Int64)value == 0)
                    {
                        formattedValue = ""; // nothing in, nothing out
                    }
                    else
                    {
                        formattedValue = value.ToString().PadLeft(attribute.Padding, '0');
                    }
                    break;
                case TypeCode.Int32:
                case TypeCode.Int16:
                    formattedValue = value.ToString().PadLeft(attribute.Padding, '0');
                    break;
                case TypeCode.Boolean:
                    formattedValue = (bool)value ? "T" : "F";
                    break;
                case TypeCode.DateTime:
                    DateTime dtvalue = ((DateTime)value);
                    // Padding selects the date layout: 8 gives yyyyMMdd and 14 gives
                    // yyyyMMddHHmmss. Any other padding leaves the date empty.
                    switch (attribute.Padding) // "hack" to determine if this is an audit date or just regular date/time
                    {
                        case 8:
                            formattedValue = dtvalue.ToString("yyyyMMdd");
                            break;
                        case 14:
                            formattedValue = dtvalue.ToString("yyyyMMddHHmmss");
                            break;
                    }
                    break;
                case TypeCode.Double:
                    // Don't know what ADO.NET uses for DECIMAL/MONEY datatype
                    double dvalue = (double)value * 100.00; // cents
                    formattedValue = dvalue.ToString().PadLeft(attribute.Padding, '0');
                    break;
                case TypeCode.Single:
                    // Don't know what ADO.NET uses for DECIMAL/MONEY datatype
                    float fValue = Math.Abs((float)value * 100.00F); // cents
                    switch (attribute.Padding)
                    {
                        case 11: // transposed
                            // Padding 11 rounds to a whole number of hundredths and adds a sign.
                            // For example, -173.3 gives "-00000017330", which is 12 characters in
                            // all.
                            formattedValue = (((float)value >= 0 ? "+" : "-") + Convert.ToInt64(fValue).ToString().PadLeft(attribute.Padding, '0'));
                            break;
                        case 6:
                            formattedValue = fValue.ToString().PadLeft(attribute.Padding, '0');
                            break;
                        case 4:
                            formattedValue = fValue.ToString().PadLeft(attribute.Padding, '0');
                            break;
                        case 5:
                            // Padding 5 uses thousandths and no Math.Abs. For example, 1.25 gives
                            // "01250"; a negative value keeps its "-" inside the padded text.
                            fValue = (float)value * 1000; // 3 decimal places
                            formattedValue = fValue.ToString().PadLeft(attribute.Padding, '0');
                            break;
                        default:  // typically 7 character fields such as CURRENT AVG - 000173.3 or 013546.1
                            // Other paddings keep the float's own text for the hundredths. For
                            // example, 173.3 at padding 7 gives about "+0017330"; float rounding
                            // can add digits, since no integer conversion happens here.
                            formattedValue = (((float)value >= 0 ? "+" : "-") + fValue.ToString().PadLeft(attribute.Padding, '0'));
                            break;

                    }
                    break;
                case TypeCode.String:
                    // Only trailing blanks are removed; leading spaces and the string's length
                    // limit are left to the attribute or the caller.
                    formattedValue = ((string)value).TrimEnd();
                    break;
                default:
                    formattedValue = value.ToString();
                    break;
            }
            return formattedValue;
        }


        /// <summary>
        /// Pairs a property with its transmit configuration, so the configuration is resolved once
        /// per type instead of once per entity.
        /// </summary>
        private class Bucket
        {
            /// <summary>
            /// Reflection property for the object.
            /// </summary>
            public readonly PropertyInfo Property;

            /// <summary>
            /// TransmitAttribute thing - that knows where the 
            /// property is going, and who it is for.
            /// </summary>
            public readonly TransmittalCodeAttribute Attribute;

            /// <summary>
            /// Constructor for the internal bucket tuple thing.
            /// </summary>
            /// <param name="property"></param>
            /// <param name="attribute"></param>
            public Bucket(PropertyInfo property, TransmittalCodeAttribute attribute)
            {
                Property = property;
                Attribute = attribute;
            }
        }
    }
}
