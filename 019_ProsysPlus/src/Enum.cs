/*
 * Declares a struct of category, column and text, plus enums that number their members from zero
 * in declaration order, so a stored integer depends on that order.
 */
namespace ProsysPlus
{
    struct AccessoryItem
    {
        public int Categoty;
        public int Column;
        public string Text;
    }

    public enum TagReportCodesCommunicationFormat
    {
        CID,
        SIA,
    }

    enum TagAutoLernPostBack
    {
        Allocation,
        Identification,
    }

    enum TagScanOption
    {
        BusScan,
        LookForNewDevice,
        FullAutoInstall,
        ConnectedAndAllocated,
        ConnectedOrAllocated,
    }

    enum TagShowAccessories
    {
        Exist,
        NonExisting,
        All,
    }
}
