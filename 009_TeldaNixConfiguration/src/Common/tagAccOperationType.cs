/*
 * Lists three accessory operations: cancel RF learning, allocate by RF learning, or jump to RF
 * learning from the overview.
 */
namespace TeldaNix.Configuration.Common
{
    public enum tagAccOperationType
    {
        RFLernCancel,

        RFLernAllocate,

        JumpOverviewToRFLern
    }
}
