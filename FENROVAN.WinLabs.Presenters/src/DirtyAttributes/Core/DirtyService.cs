/*
 * Decides through reflection which property names of an object count toward making it dirty. The
 * result is built from the first object passed to IsDirtyChanged and cached in Info for all later
 * calls, even for objects of another type.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using FENROVAN.WinLabs.Presenters.Validation.DirtyAttributes.ForClasses;

namespace FENROVAN.WinLabs.Presenters.DirtyAttributes.Core
{
    public class DirtyService
    {
        public DirtyInfo Info { get; private set; }

        public bool IsDirtyChanged(object obj, string propertyName)
        {
            if (Info == null)
            {
                Info = CreateDirtyInfo(obj);
            }

            // Property names are compared exactly, with case mattering.
            return Info.MarkedProperties
                .Any(p => p == propertyName);
        }

        private static DirtyInfo CreateDirtyInfo(object obj)
        {
            var type = obj.GetType();
            // Class attributes are read with inherit set to true, so a base class's opt-in
            // attribute also applies.
            var classAttributes = obj.GetType().GetCustomAttributes(true);
            var dirtyMode = DirtyModes.DefaultEverythingExceptMarkNotTo;
            var markedProperties = new List<string>();

            // In opt-in mode only properties carrying a ValidationAttribute or
            // ChangeDirtyAttribute count. For Name [Required], Notes and Id [DontChangeDirty],
            // this gives {Name}.
            if (classAttributes.Any(a => a is ChangeDirtyForValidationOrMarkedPropertiesAttribute))
            {
                dirtyMode = DirtyModes.ExplicitValidationOrMarkedProperties;
                var properties = type.GetProperties();

                markedProperties = properties
                    .Where(p => p.GetCustomAttributes(true)
                    .Any(a => a is ValidationAttribute || a is ChangeDirtyAttribute))
                    .Select(p => p.Name)
                    .ToList();
            }
            else
            {
                var properties = type.GetProperties();

                // By default every public property counts except those marked DontChangeDirty, so
                // the same example gives {Name, Notes}.
                markedProperties = properties
                    .Where(p => p.GetCustomAttributes(true)
                    .All(a => !(a is DontChangeDirtyAttribute)))
                    .Select(p => p.Name)
                    .ToList();
            }

            var info = new DirtyInfo(dirtyMode, type, markedProperties.AsReadOnly());

            return info;
        }

        public override string ToString()
        {
            var baseString = base.ToString();

            // The mode is appended only after Info has been built by a first IsDirtyChanged call.
            if (Info == null)
            {
                return baseString;
            }

            return baseString + " " + Info.Mode;
        }
    }
}
