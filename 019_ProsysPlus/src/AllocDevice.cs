/*
 * Bundles the identity, value and allocation and connection state of one device into a struct of
 * public fields, so each assignment or pass copies the whole record.
 */
using TeldaNix.Configuration.Engine;

namespace ProsysPlus
{
    struct AllocDevice
    {
        public string Key;
        public string Name;
        public object Value;
        public string VariantName;
        public string Type;
        public string Index;
        public bool Allocate;
        public bool Connect;
        /// <summary>
        /// The field type TagScanAction comes from TeldaNix.Configuration.Engine.
        /// </summary>
        public TagScanAction Action;
        public string Signature;
    }
}
