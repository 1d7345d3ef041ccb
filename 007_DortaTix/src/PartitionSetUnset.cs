/*
 * Records one numbered partition's label and its last set and unset times, all passed straight to
 * the constructor as strings.
 */
namespace DortaTix
{
    public class PartitionSetUnset
    {
        public int Number { get; set; }        
        public string Label { get; set; }
        public string LastSet { get; set; }
        public string LastUnset { get; set; }

        public PartitionSetUnset(int number, string label, string lastSet, string lastUnSet)
        {
            Number = number;
            Label = label;
            LastSet = lastSet;
            LastUnset = lastUnSet;
        }
    }
}
