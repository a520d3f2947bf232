/*
 * Builds a tree of transmittal code values, where each node wraps one code attribute and an object
 * value, and AddChild links a child to its parent while refusing a second child with the same
 * code.
 */
using System.Collections.Generic;

namespace FENROVAN.WinLABS.Entities
{
    /// <summary>
    /// POCO for holding TransmittalCode values
    /// </summary>
    public class TransmittalCodeValue
    {
        public readonly BaseTransmittalCodeAttribute TransmittalCodeAttribute;
        /// <summary>
        /// Records the code of each child added through AddChild; items put straight into Children
        /// are not recorded here.
        /// </summary>
        private readonly HashSet<string> _childrenCodes = new HashSet<string>();

        public TransmittalCodeValue(BaseTransmittalCodeAttribute transmittalCodeAttribute)
        {
            TransmittalCodeAttribute = transmittalCodeAttribute;
            Children = new List<TransmittalCodeValue>();
        }

        public object Value { get; set; }
        public TransmittalCodeValue Parent { get; set; }
        public List<TransmittalCodeValue> Children { get; set; }

        public void AddChild(TransmittalCodeValue newChild)
        {
            if (newChild != null)
            {
                // A duplicate code is dropped silently, so the first child with that code stays
                // and the newcomer's Parent is left unchanged.
                if (_childrenCodes.Contains(newChild.TransmittalCode))
                    return;

                newChild.Parent = this;
                Children.Add(newChild);
                _childrenCodes.Add(newChild.TransmittalCode);
            }
        }

        public string TransmittalCode => TransmittalCodeAttribute.TransmittalCode;
    }
}
