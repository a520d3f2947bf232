/*
 * Writes one imported field value onto an entity by reflection. A transmit code is mapped through
 * the transmit configuration to a property name, the property is found case-insensitively, and the
 * text value is converted to the property's type. Floats are stored as hundredths, booleans and
 * dates go through DataConverter, and other types go through Convert.ChangeType. A conversion
 * failure is recorded as a validation message on the entity rather than thrown. The configuration
 * dictionary is loaded on first use, and property lookups are cached per entity type and code for
 * the life of the service.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using FENROVAN.WinLABS.Business.ImportExport;
using FENROVAN.WinLABS.Common.Utilities;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business
{
    public class ImportEntityValueService : IImportEntityValueService
    {
        /// <summary>
        /// Caches each lookup result, null included, under the entity type's full name plus the
        /// transmit code. A code with no matching property is therefore looked up by reflection
        /// only once per type.
        /// </summary>
        private readonly Dictionary<string, PropertyInfo> _propertyInfoDic = new Dictionary<string, PropertyInfo>();
        /// <summary>
        /// Filled on the first read of TransmitConfigurations and then reused; nothing here
        /// refreshes it while this service lives.
        /// </summary>
        private Dictionary<string, TransmitConfiguration> _transmitConfigurations;
        private readonly ITransmitConfigurationService _transmitConfigProvider;

        #region Constructor

        public ImportEntityValueService(ITransmitConfigurationService transmitConfigProvider)
        {
            _transmitConfigProvider = transmitConfigProvider;
        }

        #endregion

        #region Private Properties

        private Dictionary<string, TransmitConfiguration> TransmitConfigurations
        {
            get
            {
                if (_transmitConfigurations == null)
                {
                    _transmitConfigurations = _transmitConfigProvider.GetDictionaryByTransmitCode();
                }

                return _transmitConfigurations;
            }
        }

        #endregion
        #region Public Methods

        /// <summary>
        /// Each branch below sets setPropertyValue before it parses. A parse failure inside the
        /// first try then adds one validation message and also skips the generic conversion at the
        /// end. Types that no branch handles fall through to that conversion.
        /// </summary>
        public void SetImportPropertyValue(EntityBase entity, string transmitCode, string transmitValue)
        {
            // An unknown transmit code is not caught here: GetPropertyName indexes the
            // configuration dictionary, which throws KeyNotFoundException.
            var propertyInfo = GetPropertyInfo(entity, transmitCode);
            //if property name is misspelled, ignore it to avoid blowing up the import process.
            if (propertyInfo == null)
            {
                return;
            }

            // Used only in validation messages; for example, a property Total mapped from code
            // 1234 is reported as Total(1234).
            string propertyName = propertyInfo.Name + "(" + transmitCode + ")";
            Type nullableType = Nullable.GetUnderlyingType(propertyInfo.PropertyType);
            bool isNullableType = nullableType != null;

            bool setPropertyValue = false;

            try
            {
                // A non-nullable float whose value has a leading "-" has that character dropped
                // and is negated, so "-1234" gives -12.34; other values are parsed as is.
                if (propertyInfo.PropertyType == typeof(float) && !isNullableType && transmitValue.Length > 0)
                {
                    setPropertyValue = true;
                    float average;
                    if (transmitValue.StartsWith("-"))
                    {
                        string val = transmitValue.Remove(0, 1);
                        average = -float.Parse(val);
                    }
                    else
                    {
                        average = float.Parse(transmitValue);
                    }
                    // Values arrive scaled by 100, so "1850" stores 18.5.
                    average = average / 100f;
                    propertyInfo.SetValue(entity, average, null);
                }
                // As in the non-nullable case, an unsigned value here is parsed as is and stays
                // positive.
                if (propertyInfo.PropertyType == typeof(float?) && !String.IsNullOrEmpty(transmitValue))
                {
                    setPropertyValue = true;
                    float average;

                    // A leading "+" is left in place because float.Parse accepts it; only "-" is
                    // stripped and applied by negation.
                    switch (transmitValue[0].ToString())
                    {
                        case "+":
                            average = float.Parse(transmitValue);
                            break;
                        case "-":
                            string val = transmitValue.Remove(0, 1);
                            average = -float.Parse(val);
                            break;
                        default:
                            average = float.Parse(transmitValue);
                            break;
                    }

                    average = average / 100f;
                    propertyInfo.SetValue(entity, average, null);
                }

                // Empty text skips both bool branches and falls to the generic conversion. That
                // conversion gives null for a bool? property but fails, with a validation message,
                // for a plain bool.
                if (propertyInfo.PropertyType == typeof(bool) && !isNullableType && !String.IsNullOrEmpty(transmitValue))
                {
                    setPropertyValue = true;
                    propertyInfo.SetValue(entity, Convert.ChangeType(DataConverter.GetBool(transmitValue), propertyInfo.PropertyType), null);
                }
                if (propertyInfo.PropertyType == typeof(bool?) && !String.IsNullOrEmpty(transmitValue))
                {
                    setPropertyValue = true;
                    propertyInfo.SetValue(entity, Convert.ChangeType(DataConverter.GetBool(transmitValue), nullableType), null);
                }

                if (propertyInfo.PropertyType == typeof(DateTime))
                {
                    if (!isNullableType && !String.IsNullOrEmpty(transmitValue))
                    {
                        setPropertyValue = true;
                        // When no date value comes back, the flag is already set, so the property
                        // keeps its current value and no message is added.
                        var dateValue = DataConverter.GetNullableDateTime(transmitValue);
                        if (dateValue.HasValue)
                        {
                            propertyInfo.SetValue(entity, dateValue.Value, null);
                        }
                    }
                    if (isNullableType)
                    {
                        setPropertyValue = true;
                    }
                }
                // A DateTime? property is always marked as handled. An empty value therefore
                // leaves its current value in place, instead of clearing it as other nullable
                // types are cleared below.
                if (propertyInfo.PropertyType == typeof(DateTime?))
                {
                    if (isNullableType && !String.IsNullOrEmpty(transmitValue))
                    {
                        setPropertyValue = true;
                        var dateValue = DataConverter.GetNullableDateTime(transmitValue);
                        if (dateValue.HasValue)
                        {
                            propertyInfo.SetValue(entity, dateValue.Value, null);
                        }
                    }
                    if (isNullableType)
                    {
                        setPropertyValue = true;
                    }
                }
            }
            catch (Exception)
            {
                AddValidationMessage(entity, propertyName, transmitValue);
            }

            // Converting null to string gives null, so an empty string clears a string property
            // rather than storing "".
            if (propertyInfo.PropertyType == typeof(string) && transmitValue == "")
                transmitValue = null;

            if (!setPropertyValue)
            {
                try
                {
                    // A non-nullable value type rejects a null value with an exception, which
                    // becomes a validation message.
                    if (!isNullableType)
                    {
                        propertyInfo.SetValue(entity, Convert.ChangeType(transmitValue, propertyInfo.PropertyType), null);
                    }
                    else
                    {
                        // Nullable targets are cleared on empty text and otherwise converted to
                        // their underlying type; for example, "42" for an int? property stores 42.
                        if (string.IsNullOrEmpty(transmitValue))
                            propertyInfo.SetValue(entity, null, null);
                        else
                            propertyInfo.SetValue(entity, Convert.ChangeType(transmitValue, nullableType), null);
                    }
                }
                catch (Exception)
                {
                    AddValidationMessage(entity, propertyName, transmitValue);
                }
            }
        }

        /// <summary>
        /// Throws KeyNotFoundException when the code is not configured.
        /// </summary>
        public string GetPropertyName(string transmitCode)
        {
            return TransmitConfigurations[transmitCode].Property;
        }

        /// <summary>
        /// Reads the current value as text before it is overwritten. Returns "" when the property
        /// is missing, holds null, or its getter throws. An unknown code still throws from
        /// GetPropertyName, because that call is outside the try, and no cache is used here.
        /// </summary>
        public string GetOldValue(EntityBase entity, string transmitCode)
        {
            Type type = entity.GetType();
            string propertyName = GetPropertyName(transmitCode);

            PropertyInfo propertyInfo = type.GetProperty(propertyName,
                BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
            string oldValue = "";
            try
            {
                if (propertyInfo != null)
                {
                    object propertyValue = propertyInfo.GetValue(entity, null);
                    if (propertyValue != null)
                    {
                        oldValue = propertyValue.ToString();
                    }
                }
            }
            catch (Exception) { }

            return oldValue;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// The lookup ignores case and sees only public instance properties. A miss is stored as
        /// null, so later calls return null straight from the cache.
        /// </summary>
        private PropertyInfo GetPropertyInfo(EntityBase entity, string transmitCode)
        {
            Type entityType = entity.GetType();
            var key = entityType.FullName + "-" + transmitCode;

            PropertyInfo propertyInfo;
            if (!_propertyInfoDic.TryGetValue(key, out propertyInfo))
            {
                var propertyName = GetPropertyName(transmitCode);
                propertyInfo = entityType.GetProperty(propertyName,
                BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);

                _propertyInfoDic.Add(key, propertyInfo);
            }
            return propertyInfo;
        }


        /// <summary>
        /// Null or empty values are shown as {Empty}, so the message never ends with a blank field
        /// value.
        /// </summary>
        private static void AddValidationMessage(EntityBase entity, string propertyName, string transmitValue)
        {
            if (String.IsNullOrEmpty(transmitValue))
            {
                transmitValue = "{Empty}";
            }

            const string message = "Field {0} was not able to be imported. Field value was : {1} ";
            var validationMessage = new ValidationMessage(string.Format(message, propertyName, transmitValue));
            entity.ValidationMessages.Add(validationMessage);
        }

        #endregion

    }
}
