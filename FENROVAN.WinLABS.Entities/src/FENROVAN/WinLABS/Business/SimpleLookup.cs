/*
 * Holds a display name plus an optional code, numeric id and attached entity; each constructor
 * chains through the name-only one, so the name is set first and the other fields are added after.
 */
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business
{
    public class SimpleLookup
    {
        public long? Id { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public EntityBase AttachedEntity { get; set; }

        public SimpleLookup()
        {
        }

        public SimpleLookup(string name)
        {
            this.Name = name;
        }

        public SimpleLookup(string name, string code)
            : this(name)
        {
            this.Code = code;
        }

        /// <summary>
        /// A bare null second argument matches the string, long? and EntityBase overloads alike and
        /// will not compile, so pass a typed value.
        /// </summary>
        public SimpleLookup(string name, long? id)
            : this(name)
        {
            this.Id = id;
        }

        public SimpleLookup(string name, EntityBase attachedEntity)
            : this(name)
        {
            this.AttachedEntity = attachedEntity;
        }

        public SimpleLookup(string name, string code, EntityBase attachedEntity)
            : this(name, code)
        {
            this.AttachedEntity = attachedEntity;
        }

        public SimpleLookup(string name, long? id, EntityBase attachedEntity)
            : this(name, id)
        {
            this.AttachedEntity = attachedEntity;
        }

        public override string ToString()
        {
            // Null fields format as empty text, e.g. name "Kg" with only Id 5 gives "Code:  -
            // Name: Kg - Id: 5".
            return string.Format("Code: {0} - Name: {1} - Id: {2}", this.Code, this.Name, this.Id);
        }
    }
}
