/*
 * Defines two ValidationException subclasses whose user-facing messages come from named resource
 * keys and display names looked up through ResourceHelper for the entity's runtime type.
 * InvalidPropertyValueException picks one of four keys depending on which details the caller
 * supplies. UniqueConstraintException passes the entity to the base constructor and then writes
 * its text into the inherited _message field.
 */
using System.Linq;
using MileLio.Commons.Utils;

using MileLio.Commons.Properties;
using MileLio.Commons.Interfaces;

namespace MileLio.Commons.Exceptions.Validation
{
    public class InvalidPropertyValueException : ValidationException
    {
        #region Constructors

        public InvalidPropertyValueException(ISTEntity entity, string property)
            : base(entity,
                string.Format(GetResourceMessage("propertyValueNotSet",
                    ResourceHelper.GetPropertyDisplayName(entity.GetType().Name, property)))) { }

        public InvalidPropertyValueException(ISTEntity entity, string property, object value)
             : base(entity,
                 GetResourceMessage("invalidPropertyValueSet", ResourceHelper.GetPropertyDisplayName(entity.GetType().Name, property), value)) { }

        /// <summary>
        /// Example: a 60-character value checked against a 50-character limit passes 60 and 50 as
        /// the last two format arguments of invalidStringLength.
        /// </summary>
        public InvalidPropertyValueException(ISTEntity entity, string property, int valueLength, int allowedLength)
           : base(entity,
               GetResourceMessage(
                    "invalidStringLength",
                    ResourceHelper.GetPropertyDisplayName(entity.GetType().Name, property),
                    valueLength,
                    allowedLength)) { }

        public InvalidPropertyValueException(ISTEntity entity,string property, object value, string allowedValues)
            : base(entity,
                GetResourceMessage("invalidPropertyValueSetWithValidValues",
                    ResourceHelper.GetPropertyDisplayName(entity.GetType().Name, property),
                    value, allowedValues)) { }
        #endregion
    }

    public class UniqueConstraintException : ValidationException
    {
        #region Constructors

        public UniqueConstraintException(ISTEntity entity, string[] uniqueProperties)
            : base(entity)
        {
            // The format arguments are the entity's display name, the entity itself through its
            // ToString, and the combined display names of the unique properties.
            _message = string.Format(
                            ResourceHelper.GetExceptionMsg("uniquePropertyDuplicated"),
                            Commons.Utils.ResourceHelper.GetEntytyDisplayName(entity),
                            entity,
                            ResourceHelper.GetPropertiesDisplayName(entity.GetType().Name, uniqueProperties));
        }

        public UniqueConstraintException(ISTEntity entity, UniqueConstraint unique)
            : base(entity)
        {
            // A non-blank custom message on the constraint wins; otherwise the same default text
            // as the array constructor is built from unique.Unique.
            if (unique.Message.IsNullOrWhiteSpace ())
                _message = string.Format(
                                ResourceHelper.GetExceptionMsg("uniquePropertyDuplicated"),
                                Commons.Utils.ResourceHelper.GetEntytyDisplayName(entity),
                                entity,
                                ResourceHelper.GetPropertiesDisplayName(entity.GetType().Name, unique.Unique.ToArray()));
            else
                _message = unique.Message;
        }
        #endregion
    }
}
