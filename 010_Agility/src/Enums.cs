namespace Agility
{
    /// <summary>
    /// What the RF learn screen does with the next accessory the panel reports: identify it only,
    /// or allocate it to the selected slot.
    /// </summary>
    internal enum tagAutoLernPostBack
    {
        Allocation,
        Identification
    }
}
